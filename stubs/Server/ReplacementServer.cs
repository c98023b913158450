// Replacement server (a stand-in for the directory servers the app calls): the loopback HTTP listener and the map of request paths to the API that answers them.
using System;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public class Answer
    {
        public int Status = 200;
        public string Type;
        public byte[] Body;

        public static Answer Text(string text, string type, int status = 200)
        {
            return new Answer { Status = status, Type = type + "; charset=utf-8", Body = Encoding.UTF8.GetBytes(text) };
        }

        public static Answer Json(object o)
        {
            return Text(JsonConvert.SerializeObject(o, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json");
        }

        public static Answer Html(string html, int status = 200) { return Text(html, "text/html", status); }

        public static Answer Xml(XElement x) { return Text("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + x, "application/xml"); }
    }

    /// <summary>Serves every host the app calls on one loopback port; paths tell the services apart.</summary>
    public static class ReplacementServer
    {
        static HttpListener _listener;
        public static string DataFolder;
        public static Action<string> Log;

        /// <summary>Starts serving on 127.0.0.1 (port 0: a free port) and returns the base URL, e.g. http://127.0.0.1:5123.</summary>
        public static string Start(int port = 0)
        {
            DataFolder = Path.Combine(Path.GetDirectoryName(typeof(ReplacementServer).Assembly.Location), "Data");
            DirectoryData.Load(DataFolder);
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Prefixes.Add("http://localhost:" + port + "/");
            _listener.Start();
            Task.Run(Serve);
            return "http://127.0.0.1:" + port;
        }

        static async Task Serve()
        {
            var listener = _listener;
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch { return; }
                _ = Task.Run(() => Reply(ctx));
            }
        }

        static void Reply(HttpListenerContext ctx)
        {
            Answer a;
            try { a = Handle(ctx.Request.Url.AbsolutePath, ctx.Request.QueryString, ctx.Request.RawUrl); }
            catch (Exception ex) { a = Answer.Text(ex.Message, "text/plain", 500); }
            Log?.Invoke(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + " -> " + a.Status);
            ctx.Response.StatusCode = a.Status;
            ctx.Response.ContentType = a.Type;
            ctx.Response.ContentLength64 = a.Body.Length;
            ctx.Response.OutputStream.Write(a.Body, 0, a.Body.Length);
            ctx.Response.Close();
        }

        public static Answer Handle(string path, NameValueCollection query, string rawUrl)
        {
            var segs = path.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            if (segs.Length == 0)
                return query.Count > 0 ? StaticPages() : Answer.Html("<html><body><p>Notfall-App replacement server</p></body></html>");
            switch (segs[0])
            {
                case "xdat2": return Xdat2Api.Handle(segs, query);
                case "xdat": return XdatApi.Handle(segs, query);
                case "svc": return PharmacyApi.Handle(query, rawUrl);
                case "karte": return DetailPage.Map(query);
                case "maps": return DetailPage.Route(query);
                // Whatever image is asked for under wp-content, this answers with a generated
                // 24-pixel round pin coloured only by its file name (see Pin), while a real web
                // server returns the stored file at that path.
                case "wp-content": return new Answer { Type = "image/png", Body = Pin(segs.Last()) };
                // This script only sets window.MapAPI to a version and a ready flag and draws
                // nothing, while a real map script supplies the map functions a page calls.
                case "MapAPI-1.1": return Answer.Text("// Replacement map script (stand-in for the map service).\nwindow.MapAPI = { version: '1.1', ready: true };\n", "application/javascript");
                default: return segs.Length == 1 ? DetailPage.Page(segs[0]) : Answer.Html("<p>Nicht gefunden</p>", 404);
            }
        }

        /// <summary>The static pages JSON (GSWebViewsManager): every page of Data/pages.json.</summary>
        static Answer StaticPages()
        {
            var pages = JObject.Parse(File.ReadAllText(Path.Combine(DataFolder, "pages.json")));
            pages.Properties().Where(p => p.Name.StartsWith("_")).ToList().ForEach(p => p.Remove());
            return Answer.Json(pages);
        }

        /// <summary>A round pin PNG, coloured by its name: me blue, selected yellow, others red.</summary>
        static byte[] Pin(string name)
        {
            byte[] c = name.Contains("_me") ? new byte[] { 30, 110, 220 } : name.Contains("selected") ? new byte[] { 250, 200, 0 } : new byte[] { 220, 40, 40 };
            const int n = 24;
            var raw = new MemoryStream();
            for (int y = 0; y < n; y++)
            {
                raw.WriteByte(0);
                for (int x = 0; x < n; x++)
                {
                    bool inside = (x - 11.5) * (x - 11.5) + (y - 11.5) * (y - 11.5) < 121;
                    raw.Write(new byte[] { c[0], c[1], c[2], (byte)(inside ? 255 : 0) });
                }
            }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            Chunk(png, "IHDR", new byte[] { 0, 0, 0, n, 0, 0, 0, n, 8, 6, 0, 0, 0 });
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            s.Write(BigEndian((uint)data.Length));
            s.Write(body);
            s.Write(BigEndian(~crc));
        }

        static byte[] BigEndian(uint v) { return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }
    }
}
