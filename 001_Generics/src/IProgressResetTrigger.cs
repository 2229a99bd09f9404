using System;
using UniRx;

public interface IProgressResetTrigger
{
    IObservable<Unit> ProgressResetTriggerStream { get; }
}
