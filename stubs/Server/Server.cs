// Stand-in for the add-in's remote services (credit/licence, data services, news and map pages):
// one HttpListener on 127.0.0.1, started by the exe or in-process with Server.Start(port).
// This file holds the listener, the routing, the shared address helpers and the two plain pages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace ServiceStandIn
{
    public sealed partial class Server : IDisposable
    {
        public const int DefaultPort = 8765;

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread loop;
        private readonly string baseUrl;
        private readonly DateTime started = DateTime.Today;
        private static readonly Encoding Utf8 = new UTF8Encoding(false);

        public int Port { get; private set; }

        private Server(int port)
        {
            Port = port;
            baseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(baseUrl + "/");
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true, Name = "ServiceStandIn" };
            loop.Start();
        }

        /// <summary>Starts the stand-in on 127.0.0.1:port; Stop (or Dispose) ends it.</summary>
        public static Server Start(int port = DefaultPort)
        {
            return new Server(port);
        }

        public void Stop()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                var query = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
                string body = "";
                if (ctx.Request.HasEntityBody)
                    using (var reader = new StreamReader(ctx.Request.InputStream, Utf8))
                        body = reader.ReadToEnd();
                string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                string first = parts.Length > 0 ? parts[0] : "";
                string last = parts.Length > 0 ? parts[parts.Length - 1] : "";
                switch (first)
                {
                    case "token": Json(ctx, CreditService(last, query)); break;
                    case "bc": Json(ctx, BusinessCoder(body)); break;
                    case "rg": Json(ctx, ReverseGeo(query)); break;
                    case "ee": Reply(ctx, "application/xml; charset=utf-8", ExpressEntry(query)); break;
                    case "gv":
                    case "personator":
                    case "smartmover":
                        if (first == "smartmover" && last == "report")
                            Reply(ctx, "text/html; charset=utf-8", SmartMoverReport(query));
                        else
                            Soap(ctx, first == "smartmover" ? last : first, body);
                        break;
                    case "news": Reply(ctx, "text/html; charset=utf-8", News()); break;
                    case "map": Reply(ctx, "text/html; charset=utf-8", Map(body)); break;
                    default: Reply(ctx, "text/plain", "not found", 404); break;
                }
            }
            catch (Exception ex)
            {
                try { Reply(ctx, "text/plain", ex.ToString(), 500); }
                catch (Exception) { } // the caller has gone, or the server was stopped
            }
        }

        private static void Json(HttpListenerContext ctx, object value)
        {
            Reply(ctx, "application/json; charset=utf-8", new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(value));
        }

        private static void Reply(HttpListenerContext ctx, string contentType, string text, int status = 200)
        {
            byte[] bytes = Utf8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        // ---- Shared helpers: every answer is derived from the request with these ----

        /// <summary>Trimmed, whitespace collapsed, upper-cased.</summary>
        internal static string Norm(string s)
        {
            return Regex.Replace(s ?? "", @"\s+", " ").Trim().ToUpperInvariant();
        }

        internal static string Digits(string s)
        {
            return Regex.Replace(s ?? "", "[^0-9]", "");
        }

        /// <summary>A deterministic number (FNV-1a) over the normalised parts.</summary>
        internal static ulong Hash(params string[] parts)
        {
            ulong h = 14695981039346656037UL;
            foreach (byte b in Utf8.GetBytes(string.Join("|", parts.Select(Norm))))
                h = (h ^ b) * 1099511628211UL;
            return h;
        }

        internal static string Key(params string[] parts)
        {
            return (Hash(parts) % 10000000000UL).ToString("D10");
        }

        /// <summary>Synthetic coordinates derived from the parts (within the given box).</summary>
        internal static string[] Geo(double south, double west, double north, double east, params string[] parts)
        {
            ulong h = Hash(parts);
            double lat = south + (h % 1000000UL) / 1000000.0 * (north - south);
            double lon = west + (h / 1000000UL % 1000000UL) / 1000000.0 * (east - west);
            return new[] { lat.ToString("F6", CultureInfo.InvariantCulture), lon.ToString("F6", CultureInfo.InvariantCulture) };
        }

        private static readonly Regex SuiteRegex = new Regex(@"^(?<street>.*?)\s*(?<suite>(?:#|\b(?:APT|STE|SUITE|UNIT|FLAT|RM|ROOM|FL|FLOOR|BLDG|DEPT|LOT|SPC|TRLR)\b)\s*[A-Z0-9-]*)$");
        private static readonly Regex NumberRegex = new Regex(@"^(?<number>\d+[A-Z]?)\s+(?<street>.+)$");
        private static readonly Regex StreetType = new Regex(@"^(?<name>.+?)\s+(?<type>ST|STREET|RD|ROAD|AVE|AVENUE|BLVD|DR|DRIVE|LN|LANE|WAY|CT|PL|SQ|TER|HWY|PKWY)$");

        /// <summary>A US (or Canadian) address split into the parts the clients read, with its result code.</summary>
        internal sealed class Address
        {
            public string Line1 = "", Suite = "", Number = "", Street = "", Suffix = "", City = "", State = "", Zip = "", Plus4 = "", Key = "", Results = "";
            public bool Good { get { return Results == "AS01"; } }
            public string PostalCode { get { return Plus4 == "" ? Zip : Zip + "-" + Plus4; } }
        }

        private static readonly Regex UsZip = new Regex(@"^(\d{5})(?:-?(\d{4}))?$");
        private static readonly Regex CaPostal = new Regex(@"^([A-Z]\d[A-Z]) ?(\d[A-Z]\d)$");

        /// <summary>Normalises the input and codes it: AE02 without a street line, AE01 without a valid
        /// postal code, city or state, else AS01 (with a plus-four derived for US addresses).</summary>
        internal static Address ParseAddress(string line1, string line2, string city, string state, string postal, bool canada = false)
        {
            var a = new Address();
            string line = Norm(line1 + " " + line2);
            Match m = SuiteRegex.Match(line);
            a.Line1 = m.Success && m.Groups["street"].Value != "" ? m.Groups["street"].Value : line;
            a.Suite = m.Success && m.Groups["street"].Value != "" ? m.Groups["suite"].Value : "";
            m = NumberRegex.Match(a.Line1);
            a.Number = m.Success ? m.Groups["number"].Value : "";
            a.Street = m.Success ? m.Groups["street"].Value : a.Line1;
            m = StreetType.Match(a.Street);
            if (m.Success)
            {
                a.Street = m.Groups["name"].Value;
                a.Suffix = m.Groups["type"].Value;
            }
            a.City = Norm(city);
            a.State = Norm(state);
            string code = Norm(postal);
            m = canada ? CaPostal.Match(code) : UsZip.Match(code.Replace(" ", ""));
            if (m.Success)
            {
                a.Zip = canada ? m.Groups[1].Value + " " + m.Groups[2].Value : m.Groups[1].Value;
                a.Plus4 = canada ? "" : m.Groups[2].Value;
            }
            // AS01 only checks that a street line, a well-formed postal code, a city and a state
            // are present; unlike a real address-verification service, nothing here checks that
            // the address exists. For example, "1 NOWHERE RD, X, ZZ 00000" still gets AS01 and a
            // hashed plus-four.
            a.Results = a.Line1 == "" ? "AE02" : (a.Zip == "" || a.City == "" || a.State == "") ? "AE01" : "AS01";
            a.Key = a.Line1 == "" ? "" : Key(a.Line1, a.Suite, a.Zip == "" ? a.City + a.State : a.Zip);
            if (a.Good && !canada && a.Plus4 == "")
                a.Plus4 = (Hash(a.Line1, a.Suite, a.Zip) % 10000UL).ToString("D4");
            return a;
        }

        // ---- Plain pages ----

        /// <summary>The news page: the hidden inputs ListwareNewsForm reads, dated by the server's start.</summary>
        private string News()
        {
            return "<html><head><title>News</title></head><body>\n" +
                   "<h3>Stand-in services on " + baseUrl + "</h3>\n" +
                   "<p>Running since " + started.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ". The licence server refuses every licence; billing answers unpaid.</p>\n" +
                   "<input type=\"hidden\" name=\"NewsDate\" value=\"" + started.ToString("yyyy-M-d", CultureInfo.InvariantCulture) + "\">\n" +
                   "<input type=\"hidden\" name=\"NewsUrgency\" value=\"false\">\n</body></html>";
        }

        /// <summary>The map page: lists the points the add-in's map file posts.</summary>
        private static string Map(string body)
        {
            var form = HttpUtility.ParseQueryString(body);
            var sb = new StringBuilder("<html><head><title>Map</title></head><body>\n<h3>");
            sb.Append(HttpUtility.HtmlEncode(form["file"] + " / " + form["sheet"])).Append("</h3>\n<table border=\"1\"><tr><th>Latitude</th><th>Longitude</th><th>Label</th></tr>\n");
            var points = string.IsNullOrEmpty(form["dataPoints"]) ? new Dictionary<string, object>[0]
                : new JavaScriptSerializer().Deserialize<Dictionary<string, object>[]>(form["dataPoints"]);
            foreach (var p in points)
                sb.AppendFormat(CultureInfo.InvariantCulture, "<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>\n", p["lat"], p["lng"], HttpUtility.HtmlEncode(p["lbl"]));
            return sb.Append("</table></body></html>").ToString();
        }
    }
}
