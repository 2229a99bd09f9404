using System;
using System.Collections;

/// <summary>
/// Load returns an IEnumerator, so it can be run as a Unity coroutine.
/// </summary>
public interface ILoadable
{
    IObservable<float> LoadingProgressStream { get; }

    IEnumerator Load();
}
