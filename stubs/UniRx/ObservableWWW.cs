// Stand-in for UniRx's ObservableWWW and WWWErrorException (UniRx): a cold request on the engine's WWW, polled each frame by the dispatcher.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;
using RxD = System.Reactive.Disposables;

namespace UniRx
{
    public static class ObservableWWW
    {
        public static IObservable<string> Get(string url, Dictionary<string, string> headers = null) => Fetch(() => new WWW(url, null, headers), w => w.text);
        public static IObservable<WWW> GetWWW(string url, Dictionary<string, string> headers = null) => Fetch(() => new WWW(url, null, headers), w => w);
        public static IObservable<WWW> PostWWW(string url, byte[] postData, Dictionary<string, string> headers = null) => Fetch(() => new WWW(url, postData, headers), w => w);

        static IObservable<R> Fetch<R>(Func<WWW> start, Func<WWW, R> result) => Rx.Create<R>(o =>
        {
            var stop = new RxD.BooleanDisposable();
            MainThreadDispatcher.StartCoroutine(Wait(start(), result, o, stop));
            return stop;
        });

        /// <summary>
        /// The WWW is never disposed here, while UniRx disposes it when the request ends or is
        /// cancelled.
        /// </summary>
        static IEnumerator Wait<R>(WWW www, Func<WWW, R> result, IObserver<R> o, RxD.BooleanDisposable stop)
        {
            while (!www.isDone && !stop.IsDisposed) yield return null;
            if (stop.IsDisposed) yield break;
            if (!string.IsNullOrEmpty(www.error)) o.OnError(new WWWErrorException(www));
            else { o.OnNext(result(www)); o.OnCompleted(); }
        }
    }

    public class WWWErrorException : Exception
    {
        public string RawErrorMessage { get; }
        public bool HasResponse { get; }
        public string Text { get; }
        public HttpStatusCode StatusCode { get; }
        public Dictionary<string, string> ResponseHeaders { get; }
        public WWW WWW { get; }

        public WWWErrorException(WWW www) : base(www.error)
        {
            WWW = www;
            RawErrorMessage = www.error;
            ResponseHeaders = www.responseHeaders;
            Text = www.text;
            int code = 0;
            string status;
            if (ResponseHeaders != null && ResponseHeaders.TryGetValue("STATUS", out status))
            {
                var parts = status.Split(' ');
                if (parts.Length > 1) int.TryParse(parts[1], out code);
            }
            if (code == 0 && RawErrorMessage != null && RawErrorMessage.Length >= 3) int.TryParse(RawErrorMessage.Substring(0, 3), out code);
            HasResponse = code != 0;
            StatusCode = (HttpStatusCode)code;
        }

        public override string ToString() => RawErrorMessage + (string.IsNullOrEmpty(Text) ? "" : " " + Text);
    }
}
