using System;
using UniRx;

/// <summary>
/// Taps and holds on the chef or the scene.
/// </summary>
public interface ICharacterInputHandler
{
    IObservable<Unit> HoldStartStream { get; }
    IObservable<bool> HoldOverGuiChangeStream { get; }
    IObservable<Unit> HoldEndStream { get; }
    IObservable<Unit> TapStream { get; }
}
