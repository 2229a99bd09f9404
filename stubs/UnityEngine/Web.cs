// Stand-in for Unity's WWW, WWWForm and UnityWebRequest (UnityEngine, UnityEngine.Networking): real HTTP on a background thread, hosts redirected by Engine.HostRedirects; the answer is handed over at the start of the next frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal sealed class HttpAnswer
    {
        public long code;
        public string error;
        public byte[] body = new byte[0];
        public Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    internal static class Http
    {
        static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseCookies = false }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        internal static string Redirect(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var u) || !Engine.HostRedirects.TryGetValue(u.Host, out var to)) return url;
            var t = new Uri(to);
            return new UriBuilder(u) { Scheme = t.Scheme, Host = t.Host, Port = t.Port }.Uri.ToString();
        }
        internal static Task<HttpAnswer> Send(string method, string url, byte[] body, IDictionary<string, string> headers, int timeoutSeconds)
        {
            var task = Task.Run(async () =>
            {
                var a = new HttpAnswer();
                try
                {
                    using var req = new HttpRequestMessage(new HttpMethod(method), Redirect(url));
                    req.Headers.ConnectionClose = true; // no socket is kept between requests: each start has a new server
                    if (body != null) req.Content = new ByteArrayContent(body);
                    if (headers != null)
                        foreach (var h in headers)
                            if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                            {
                                req.Content.Headers.Remove(h.Key);
                                req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                            }
                    using var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(timeoutSeconds > 0 ? timeoutSeconds : 100));
                    using var res = await client.SendAsync(req, cts.Token).ConfigureAwait(false);
                    a.code = (long)res.StatusCode;
                    a.body = await res.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    a.headers["STATUS"] = "HTTP/" + res.Version + " " + a.code + " " + res.ReasonPhrase;
                    foreach (var h in res.Headers.Concat(res.Content.Headers)) a.headers[h.Key] = string.Join(", ", h.Value);
                    if (a.code >= 400) a.error = a.code + " " + res.ReasonPhrase;
                }
                catch (TaskCanceledException) { a.error = "Request timeout"; }
                catch (Exception e) { a.error = e.InnerException?.Message ?? e.Message; }
                return a;
            });
            return task;
        }
        // The answer is handed over at the start of the frame after the request, once the engine has waited for it.
        internal static void Deliver(Task<HttpAnswer> task, Action<HttpAnswer> done) { lock (Engine.answers) Engine.answers.Add((task, () => done(task.Result))); }
    }

    public sealed class WWWForm
    {
        readonly List<(string name, string value)> fields = new List<(string, string)>();
        public void AddField(string fieldName, string value) => fields.Add((fieldName, value ?? ""));
        public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
        public Dictionary<string, string> headers => new Dictionary<string, string> { ["Content-Type"] = "application/x-www-form-urlencoded" };
        public byte[] data => Encoding.UTF8.GetBytes(string.Join("&", fields.Select(f => Uri.EscapeDataString(f.name) + "=" + Uri.EscapeDataString(f.value))));
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        HttpAnswer A;
        public WWW(string url) : this(url, (byte[])null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Http.Deliver(Http.Send(postData == null ? "GET" : "POST", url, postData, headers, 0), a => A = a);
        }
        public string url { get; }
        public bool isDone => A != null;
        public float progress => isDone ? 1f : 0f;
        public override bool keepWaiting => !isDone;
        public string error => A?.error;
        public byte[] bytes => A?.body ?? new byte[0];
        public string text => A == null ? "" : Encoding.UTF8.GetString(A.body);
        public Dictionary<string, string> responseHeaders => A?.headers ?? new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public void Dispose() { }
        public static string EscapeURL(string s) => Uri.EscapeDataString(s).Replace("%20", "+");
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        internal byte[] bytes;
        public byte[] data => bytes;
        public string text => bytes == null ? null : Encoding.UTF8.GetString(bytes);
        public bool isDone => bytes != null;
        public void Dispose() { }
    }
    public class UploadHandler : IDisposable
    {
        internal byte[] bytes;
        public byte[] data => bytes;
        public string contentType { get; set; }
        public void Dispose() { }
    }
    public class UploadHandlerRaw : UploadHandler { public UploadHandlerRaw(byte[] data) => bytes = data; }

    public class UnityWebRequestAsyncOperation : AsyncOperation { public UnityWebRequest webRequest { get; internal set; } }

    public class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }
        readonly Dictionary<string, string> requestHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        HttpAnswer answer;
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        { this.url = url; this.method = method; this.downloadHandler = downloadHandler; this.uploadHandler = uploadHandler; }
        public string url { get; set; }
        public string method { get; set; } = "GET";
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public bool isDone { get; private set; }
        public long responseCode => answer?.code ?? 0;
        public string error => answer?.error;
        public bool isNetworkError => answer != null && answer.code == 0 && answer.error != null;
        public bool isHttpError => answer != null && answer.code >= 400;
        public Result result => answer == null ? Result.InProgress : isNetworkError ? Result.ConnectionError : isHttpError ? Result.ProtocolError : Result.Success;

        public void SetRequestHeader(string name, string value) => requestHeaders[name] = value;
        public string GetResponseHeader(string name) => answer != null && answer.headers.TryGetValue(name, out var v) ? v : null;
        public Dictionary<string, string> GetResponseHeaders() => answer?.headers;

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation { webRequest = this };
            if (uploadHandler?.contentType != null && !requestHeaders.ContainsKey("Content-Type")) requestHeaders["Content-Type"] = uploadHandler.contentType;
            Http.Deliver(Http.Send(method, url, uploadHandler?.bytes, requestHeaders, timeout), a =>
            {
                answer = a;
                if (downloadHandler != null) downloadHandler.bytes = answer.body;
                isDone = true;
                op.Finish();
            });
            return op;
        }
        public void Dispose() { }

        static UnityWebRequest With(string url, string method, byte[] body, string contentType) => new UnityWebRequest(url, method, new DownloadHandler(),
            body == null ? null : new UploadHandlerRaw(body) { contentType = contentType });
        public static UnityWebRequest Get(string uri) => With(uri, "GET", null, null);
        public static UnityWebRequest Post(string uri, string postData) => With(uri, "POST", Encoding.UTF8.GetBytes(Uri.EscapeDataString(postData ?? "")), "application/x-www-form-urlencoded");
        public static UnityWebRequest Post(string uri, WWWForm formData) => With(uri, "POST", formData.data, formData.headers["Content-Type"]);
    }
}
