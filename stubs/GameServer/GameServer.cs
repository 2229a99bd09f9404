// Stand-in for the game's server (ConfigData.BaseUrl): install token, security check, migrate, rules/*, cookies of fortune, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace GameServerStandIn
{
    public static class GameServer
    {
        static readonly string[] RuleNames = { "store", "ckg", "microwave", "kitchenups", "whatscooking", "travel_agency", "game_rules", "purchasables" };
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { IncludeFields = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
        static readonly object gate = new object();
        static readonly Dictionary<string, string> owners = new Dictionary<string, string>(); // install token -> device uuid holding it
        static readonly Dictionary<string, Game> games = new Dictionary<string, Game>(); // cookies of fortune per install token
        static HttpListener listener;
        static string rules;

        // Wait after a cookies-of-fortune game ends before the next one is possible.
        public static TimeSpan CofCooldown { get; set; } = TimeSpan.FromHours(1);

        public static string Start(string rulesFolder)
        {
            rules = rulesFolder;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var url = "http://127.0.0.1:" + port;
            listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            Task.Run(() => Loop(listener));
            return url;
        }

        public static void Stop()
        {
            listener?.Close();
            listener = null;
        }

        static async Task Loop(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext c;
                try { c = await l.GetContextAsync(); } catch { return; }
                _ = Task.Run(() => Handle(c));
            }
        }

        static void Handle(HttpListenerContext c)
        {
            int code; string body;
            try
            {
                string input;
                using (var r = new StreamReader(c.Request.InputStream)) input = r.ReadToEnd();
                lock (gate) (code, body) = Route(c.Request.HttpMethod, c.Request.Url.AbsolutePath.Trim('/').Split('/'),
                    c.Request.Headers["x-install-id"] ?? "", c.Request.Headers["x-device-uuid"] ?? "", input);
            }
            catch (Exception e) { (code, body) = Error(500, e.Message); }
            var res = c.Response;
            res.StatusCode = code;
            res.Headers["Date"] = DateTime.UtcNow.ToString("r");
            res.ContentType = "application/json";
            var bytes = Encoding.UTF8.GetBytes(body);
            if (code != 204) res.OutputStream.Write(bytes, 0, bytes.Length);
            res.Close();
        }

        static (int, string) Route(string method, string[] p, string token, string device, string input)
        {
            var get = method == "GET";
            if (p.Length == 1 && p[0] == "") return (200, "{}");
            if (p.Length < 3 || p[0] != "api" || p[1] != "v1") return Error(404, "no such route");
            var path = string.Join("/", p.Skip(2));
            if (get && path == "install")
            {
                var t = Guid.NewGuid().ToString();
                owners[t] = device;
                return (200, JsonSerializer.Serialize(new { token = t }));
            }
            if (get && path == "security_check")
            {
                if (token == "") return Error(401, "no install id");
                if (owners.TryGetValue(token, out var owner) && owner != device) return Error(401, "install moved to another device");
                owners[token] = device; // a token from an earlier run of this stand-in is taken as this device's
                return (204, "");
            }
            if (path == "install/migrate")
            {
                if (get) return (200, JsonSerializer.Serialize(new { possible = true, timestamp = Now() }));
                owners[token] = device;
                return (200, "{}");
            }
            if (get && p.Length == 4 && p[2] == "rules" && RuleNames.Contains(p[3]))
            {
                var f = Path.Combine(rules, p[3] + ".json");
                return File.Exists(f) ? (200, File.ReadAllText(f)) : Error(404, "no rules " + p[3]);
            }
            if (p[2] == "cof") return Cof(get, p, token, input);
            return Error(404, "no such route");
        }

        static (int, string) Cof(bool get, string[] p, string token, string input)
        {
            if (!games.TryGetValue(token, out var g)) games[token] = g = new Game();
            var now = DateTime.UtcNow;
            if (p.Length == 3)
            {
                if (get) return Info(g);
                if (g.active) return Error(409, "a game is already running");
                if (now < g.next) return Error(409, "next game not possible yet");
                g = games[token] = new Game { active = true };
                using (var d = JsonDocument.Parse(input == "" ? "{}" : input))
                {
                    g.themes = Ids(d, "themes", "theme_id");
                    g.pets = Ids(d, "pets", "pet_id");
                    g.investments = Ids(d, "investments", "investment_id");
                }
                return Info(g);
            }
            if (get || !g.active) return Error(409, "no game running");
            if (!int.TryParse(p[3], out var level) || level != g.level) return Error(409, "wrong level");
            var action = string.Join("/", p.Skip(4));
            var last = g.rewards.LastOrDefault();
            var roach = last != null && last.type == "cockroach" && last.alive == 1;
            if (p.Length == 6 && p[4] == "open" && int.TryParse(p[5], out var cookie) && cookie > 0 && !roach)
            {
                var r = Draw(g, cookie);
                g.rewards.Add(r);
                if (r.type != "cockroach") g.level++;
                return Info(g);
            }
            if (action == "cockroach/kill" && roach)
            {
                last.alive = 0;
                g.level++;
                return Info(g);
            }
            if ((action == "cockroach/accept" && roach) || (action == "claim" && !roach))
            {
                games[token] = g = new Game { next = now + CofCooldown };
                return Info(g);
            }
            return Error(409, "not allowed now: " + action);
        }

        // Deterministic: cookie 3 of every level holds a live roach; other cookies cycle through the rewards by level.
        static Reward Draw(Game g, int cookie)
        {
            if (cookie == 3) return new Reward { type = "cockroach", alive = 1, priceData = new Price { Id = "CofRoachKill", Currency = "stars", PriceValue = 5 } };
            var all = new List<Reward> { new Reward { type = "boiling_coins", multiplier = 120 }, new Reward { type = "investment_income", multiplier = 2, duration = 300 } };
            all.AddRange(g.investments.Select(i => new Reward { type = "investment", count = 1, investment_id = i }));
            all.AddRange(g.themes.Select(i => new Reward { type = "city_puzzle", count = 1, city_id = i }));
            all.AddRange(g.pets.Select(i => new Reward { type = "pet_puzzle", count = 1, pet_id = i }));
            return all[(g.level - 1) % all.Count];
        }

        static List<int> Ids(JsonDocument d, string list, string id) =>
            d.RootElement.TryGetProperty(list, out var a) && a.ValueKind == JsonValueKind.Array
                ? a.EnumerateArray().Where(e => e.TryGetProperty(id, out _)).Select(e => e.GetProperty(id).GetInt32()).ToList() : new List<int>();

        static (int, string) Info(Game g)
        {
            var now = DateTime.UtcNow;
            var status = g.active ? "active" : now < g.next ? "pending" : "possible";
            var next = g.active || now >= g.next ? Now() : g.next.ToString("yyyy-MM-ddTHH:mm:ssZ");
            return (200, JsonSerializer.Serialize(new { status, next, state = new { g.level, g.rewards }, unlockCountry = 2 }, Json)); // 2 = Country.usa (none, italy, usa, china)
        }

        static string Now() => DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");

        static (int, string) Error(int code, string reason) => (code, JsonSerializer.Serialize(new { error = true, reason }));

        class Game
        {
            public bool active;
            public DateTime next;
            public int level = 1;
            public List<Reward> rewards = new List<Reward>();
            public List<int> themes = new List<int>(), pets = new List<int>(), investments = new List<int>();
        }

        class Reward
        {
            public string type;
            public int count, multiplier, investment_id, pet_id, city_id, alive;
            public float duration;
            public Price priceData;
        }

        class Price
        {
            public string Id, Currency, ProductType;
            public double PriceValue;
        }
    }
}
