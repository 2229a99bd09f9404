/*
 * Sends HTTP GET and POST requests through UniRx ObservableWWW with a fixed set of device headers.
 * Callers get the body and the Date header through a callback, or a connection-error or
 * server-error callback instead. The headers are built once the installation token observable
 * emits.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class ConnectionHandler : IConnectionHandler
{
    /// <summary>
    /// Assigned inside the token subscription, so it holds no dictionary until that observable
    /// delivers a token.
    /// </summary>
    Dictionary<string, string> headers;

    public ConnectionHandler(InstallationInfo installationInfo)
    {
        installationInfo
            .GetInstallationToken()
            .Subscribe(
                token => {
                    // The token goes in as "x-install-id" next to the platform, build, device id
                    // and language values from SystemInformation.
                    headers = new Dictionary<string, string>{
                        { "x-platform", SystemInformation.PlaftormName },
                        { "x-app-version", SystemInformation.BuildNumber },
                        { "x-device-uuid", SystemInformation.DeviceId },
                        { "x-app-lang", SystemInformation.Language },
                        { "x-install-id", token }
                    };
                },
                Error => {
                    // On a token error only a log line is written and headers is not assigned.
                    Debug.LogError("Token could not be fetched.");
                },
                () => {}
            );
    }

    public void GetWWW(string url, Action<CofServerResponse> response, Action onConnectionError, Action onServerError)
    {
        ObservableWWW
            .GetWWW(url, headers)
            .CatchIgnore((WWWErrorException ex) =>
            {
                Debug.Log(ex);
                // HasResponse false means no HTTP reply came back, which is treated as a
                // connection error; a reply with an error status is a server error.
                if (!ex.HasResponse)
                    onConnectionError();
                else
                    onServerError();
            })
            .SubscribeOnMainThread()
            .Subscribe(www =>
            {
				// The Dictionary indexer throws KeyNotFoundException if the reply has no "Date"
				// header.
				response(new CofServerResponse(www.text, www.responseHeaders["Date"]));
            });
    }

    public void PostWWW(string url, byte[] data, Action<CofServerResponse> response, Action onConnectionError, Action onServerError)
    {
        // Same error routing as GetWWW, but this chain has no SubscribeOnMainThread step.
        ObservableWWW
            .PostWWW(url, data, headers)
            .CatchIgnore((WWWErrorException ex) =>
            {
                Debug.Log(ex);
                if (!ex.HasResponse)
                    onConnectionError();
                else
                    onServerError();
            })
            .Subscribe(www =>
            {
				response(new CofServerResponse(www.text, www.responseHeaders["Date"]));
            });
    }
}
