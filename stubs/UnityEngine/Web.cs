// Stand-in for Unity's WWW and WWWForm (UnityEngine): real HTTP on a background thread, hosts redirected by Engine.HostRedirects; the answer is handed over at the start of the next frame. UnityEngine.Networking is only a name here.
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
        internal static Task<HttpAnswer> Send(string method, string url, byte[] body, IDictionary<string, string> headers)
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
                    using var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(100));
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
            Http.Deliver(Http.Send(postData == null ? "GET" : "POST", url, postData, headers), a => A = a);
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

// The game only names this namespace in a using directive; it calls none of its types, so one internal type keeps the namespace existing.
namespace UnityEngine.Networking
{
    internal static class Unused { }
}
