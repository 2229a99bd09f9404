using System;

/// <summary>
/// Connection failures and server failures are reported through separate callbacks.
/// </summary>
public interface IConnectionHandler
{
    void GetWWW(string url, Action<CofServerResponse> response, Action onConnectionError, Action onServerError);
    void PostWWW(string url, byte[] data, Action<CofServerResponse> response, Action onConnectionError, Action onServerError);
}
