using System;
using UniRx;
using UnityEngine;

/// <summary>
/// Game time source that can be checked against server time.
/// </summary>
public interface IInternalTimer
{
    DateTime GameLoadDate { get; }

    DateTime CurrentDateTime { get; }

    double KernelTime { get; }

    /// <summary>
    /// Fetches the current time from a server over the Unity web request.
    /// </summary>
    IObservable<WWW> FetchDateTimeFromServer();
}
