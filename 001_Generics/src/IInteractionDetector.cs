using UniRx;
using System;

// this is meant for detecting user's activity
public interface IInteractionDetector
{
    /// <summary>
    /// Emits on each detected user interaction.
    /// </summary>
    IObservable<Unit> InteractionDetectionStream { get; }
}
