/*
 * Downloads one endpoint and stores the response in a local file, reporting the outcome through a
 * success stream and an error stream. When the fetcher is built, the relative url is joined to
 * ConfigData.BaseUrl with a slash.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UnityEngine.Networking;

public class EndpointFetcher<T> : IEndpointFetcher
{
    private readonly string url;
    private readonly string fileName;
    private readonly IBinarySerializer binarySerializer;

    private readonly Subject<Unit> successSubject = new Subject<Unit>();
    private readonly Subject<Exception> errorSubject = new Subject<Exception>();

    public EndpointFetcher(string url, string fileName, IBinarySerializer binarySerializer)
    {
        this.url = string.Format("{0}/{1}", ConfigData.BaseUrl, url);
        this.fileName = fileName;
        this.binarySerializer = binarySerializer;
    }

    public IObservable<Unit> SuccessStream
    {
        get { return successSubject.AsObservable(); }
    }

    public IObservable<Exception> ErrorStream
    {
        get { return errorSubject.AsObservable(); }
    }

    public void FetchDataFromServer(string installId)
    {
        // The old file is removed before the request starts, so a failed request leaves no file at
        // fileName rather than stale data.
        if (binarySerializer.FileExsists(fileName))
        {
            System.IO.File.Delete(fileName);
        }

        var headers = new Dictionary<string, string>
        {
            {"x-platform", SystemInformation.PlaftormName},
            {"x-app-version", SystemInformation.BuildNumber},
            {"x-device-uuid", SystemInformation.DeviceId},
            {"x-app-lang", SystemInformation.Language},
            {"x-install-id", installId}
        };

        // On success the response body is saved under fileName before the signal, so success
        // listeners can read the new file; errors go straight to ErrorStream.
        ObservableWWW.Get(url, headers)
            .Subscribe(x =>
            {
                binarySerializer.SaveFile(fileName, x);
                successSubject.OnNext(Unit.Default);
            }, errorSubject.OnNext);
    }
}
