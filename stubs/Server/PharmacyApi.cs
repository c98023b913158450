// Replacement server (a stand-in for the directory servers the app calls): the emergency-pharmacy service (DasOertlicheManager), XML under /svc/.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public static class PharmacyApi
    {
        /// <summary>po=pha&amp;cr=&amp;be=&amp;cx=&amp;cy=&amp;pid=&amp;ati=&amp;ak=: pharmacies on duty within cr metres of cx/cy, from be on; ak is MD5 of the query before it and the secret.</summary>
        public static Answer Handle(NameValueCollection q, string rawUrl)
        {
            var service = JObject.Parse(File.ReadAllText(Path.Combine(ReplacementServer.DataFolder, "service.json")));
            string query = rawUrl.Substring(rawUrl.IndexOf('?') + 1);
            int ak = query.IndexOf("&ak=");
            string expected = ak < 0 ? null : Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(query.Substring(0, ak) + (string)service["secretKey"])));
            if (expected == null || !expected.Equals(q["ak"], StringComparison.OrdinalIgnoreCase))
                return Answer.Text("<?xml version=\"1.0\" encoding=\"UTF-8\"?><xx rc=\"403\" iq=\"ak\"/>", "application/xml", 403);

            var d = DirectoryData.Current;
            double lon = double.Parse(q["cx"], CultureInfo.InvariantCulture), lat = double.Parse(q["cy"], CultureInfo.InvariantCulture);
            double radius = double.TryParse(q["cr"], NumberStyles.Float, CultureInfo.InvariantCulture, out var r) ? r : 50000;
            int from = int.TryParse(q["be"], out var b) ? b : 0, size = (int)service["pageSize"];
            var hits = d.Search(e => q["po"] == "pha" && e.Trade == "1001" && e.Notdienst, lat, lon, radius);
            var page = hits.Skip(from).Take(size).ToList();

            // Duty runs a day from the change hour: the one running now started today or yesterday.
            var now = DateTime.Now;
            var start = now.Date.AddHours((int)service["dutyChange"]);
            if (start > now) start = start.AddDays(-1);
            return Answer.Xml(new XElement("xx",
                new XAttribute("mr", size), new XAttribute("nr", hits.Count), new XAttribute("ns", page.Count), new XAttribute("be", from),
                new XAttribute("rc", 0), new XAttribute("qs", q["po"] ?? ""), new XAttribute("cx", q["cx"]), new XAttribute("cy", q["cy"]),
                new XAttribute("cf", "wgs84"), new XAttribute("cr", q["cr"] ?? ""),
                page.Select(h => new XElement("co",
                    new XElement("na", new XAttribute("b", h.Entry.Id), h.Entry.Name),
                    new XElement("cp", h.Entry.Plz), new XElement("lo", h.Entry.Town),
                    new XElement("ad", h.Entry.Street + " " + h.Entry.No), new XElement("te", h.Entry.Tel),
                    new XElement("oh", new XElement("start", start.ToString("dd.MM.yyyy HH:mm")), new XElement("end", start.AddDays(1).ToString("dd.MM.yyyy HH:mm"))),
                    new XElement("coord", new XElement("x", DirectoryData.F(h.Entry.Lon)), new XElement("y", DirectoryData.F(h.Entry.Lat))),
                    new XElement("di", Math.Round(h.Distance).ToString(CultureInfo.InvariantCulture))))));
        }
    }
}
