/*
 * Starts a server fetch keyed by install id and reports the outcome asynchronously: Unit on
 * SuccessStream, or the Exception on ErrorStream.
 */
using UniRx;
using System;

public interface IEndpointFetcher
{
    #region Streams

    IObservable<Unit> SuccessStream { get; }

    IObservable<Exception> ErrorStream { get; }

    #endregion

    #region Methods

    void FetchDataFromServer(string installId);

    #endregion
}
