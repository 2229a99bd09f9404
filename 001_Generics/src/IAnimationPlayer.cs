using System;
using UniRx;

/// <summary>
/// The Unit stream carries no data; only the moment the animation finishes is signalled.
/// </summary>
public interface IAnimationPlayer
{
    IObservable<Unit> AnimationFinishedStream { get; }
    void RunPlayer();
}
