/*
 * A single UniRx stream that emits Unit when the idle trigger fires.
 */
using UniRx;
using System;

public interface IIdleDetector
{
    IObservable<Unit> IdleTriggerStream { get; }
}
