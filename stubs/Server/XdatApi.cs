// Replacement server (a stand-in for the directory servers the app calls): the older XDAT API (XDATManager), JSON under /xdat/*.do.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;

namespace StandIn
{
    /// <summary>
    /// Answers the directory requests by the last path segment, with a 404 HTML page for anything
    /// else, and reads all data from the shared DirectoryData.Current. Subscribers takes its centre
    /// from a named place or from cx/cy and searches within the radius, which defaults to 50000. It
    /// keeps hits that have the given trade and every listed detail, sorts them by name unless
    /// orderby is dist, and returns a page from recfrom/reccount. Its trade, detail and district
    /// counts come from all hits before filtering. An unknown place gives an error text and a
    /// radius of -1.
    /// </summary>
    public static class XdatApi
    {
        static DirectoryData D { get { return DirectoryData.Current; } }

        public static Answer Handle(string[] s, NameValueCollection q)
        {
            switch (s.Last())
            {
                case "subscribers.do": return Subscribers(q);
                case "subscriber.do":
                    var e = D.ById(q["id"] ?? "");
                    return Answer.Json(new {
                        info = Info(e == null ? "Teilnehmer nicht gefunden" : "OK"),
                        data = new { subscriber = e == null ? null : Subscriber(new Hit { Entry = e, Distance = -1 }, 0) } });
                case "suggest.do": return Suggest(q);
            }
            return Answer.Html("<p>Nicht gefunden</p>", 404);
        }

        static object Info(string text) { return new { @return = new { type = text == "OK" ? "OK" : "ERROR" }, info_text = text }; }

        /// <summary>Search near cx/cy (wgs84) or at loc within radius metres; recfrom/reccount page, filter_branche and filter_details filter.</summary>
        static Answer Subscribers(NameValueCollection q)
        {
            double radius = double.TryParse(q["radius"], NumberStyles.Float, CultureInfo.InvariantCulture, out var r) ? r : 50000;
            double lat = 0, lon = 0;
            string text = "OK";
            if (q["loc"] != null)
            {
                var place = D.FindPlace(q["loc"]);
                if (place == null) { text = "Ort nicht gefunden"; radius = -1; }
                else { lat = place.Lat; lon = place.Lon; }
            }
            else
            {
                lon = double.Parse(q["cx"], CultureInfo.InvariantCulture);
                lat = double.Parse(q["cy"], CultureInfo.InvariantCulture);
            }
            var hits = D.Search(e => D.Matches(e, q["sbj"] ?? ""), lat, lon, radius);
            var details = (q["filter_details"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
            var chosen = hits.Where(h => string.IsNullOrEmpty(q["filter_branche"]) || h.Entry.Trade == q["filter_branche"])
                .Where(h => details.All(d => h.Entry.Merkmale.Contains(d))).ToList();
            if (q["orderby"] != "dist")
                chosen = chosen.OrderBy(h => h.Entry.Name).ToList();
            int from = int.TryParse(q["recfrom"], out var f) ? f : 0;
            int count = int.TryParse(q["reccount"], out var c) ? c : 25;
            var page = chosen.Skip(from).Take(count).ToList();
            return Answer.Json(new {
                info = Info(text),
                data = new {
                    pageHitCount = page.Count.ToString(), totalHitCount = chosen.Count.ToString(), recfrom = from.ToString(),
                    search_dst = radius.ToString(CultureInfo.InvariantCulture),
                    subscribers = page.Select((h, i) => Subscriber(h, from + i + 1)).ToList(),
                    filter_trades = hits.GroupBy(h => h.Entry.Trade).Select(g => new { id = g.Key, name = D.TradeOf(g.First().Entry).Name, hits = g.Count().ToString() }),
                    merkmale = hits.SelectMany(h => h.Entry.Merkmale).GroupBy(m => m).Select(g => new { id = g.Key, name = D.Merkmale[g.Key], hits = g.Count().ToString() }),
                    stadtteile = hits.GroupBy(h => h.Entry.District).Select(g => new { name = g.Key, name_normiert = DirectoryData.Norm(g.Key), hits = g.Count().ToString() }) } });
        }

        /// <summary>One entry in the XDATSubscriber shape; opening times grouped by day code as XDATExtensions reads them.</summary>
        static object Subscriber(Hit h, int position)
        {
            var e = h.Entry;
            var t = D.TradeOf(e);
            return new Dictionary<string, object> {
                { "id", e.Id }, { "name", e.Name }, { "trade", t.Name }, { "position", position.ToString() },
                { "trades", new[] { new { id = t.Id, name = t.Name, best = "1" } } },
                { "tel", new[] { new { telNummer = e.Tel, type = "Tel" } } },
                { "fax", e.Fax == null ? null : new { telNummer = e.Fax, type = "Fax" } },
                { "email", e.Email == null ? null : new { address = e.Email, inkognito = "0" } },
                { "web", e.Web == null ? null : new { homepage = e.Web } },
                { "address", new {
                    street = new { name = e.Street, houseNo = e.No }, postCode = e.Plz, location = e.Town,
                    wgs84Long = DirectoryData.F(e.Lon), wgs84Lat = DirectoryData.F(e.Lat),
                    dst = h.Distance < 0 ? null : Math.Round(h.Distance).ToString(CultureInfo.InvariantCulture) } },
                { "opening_times", new Dictionary<string, object> {
                    { "opening-times", e.Hours.GroupBy(x => x[0]).Select(g => new { day = g.Key, hours = g.Select(x => new { from = x[1], to = x[2] }) }) },
                    { "type", "standard" } } },
                { "link_gs", "http://adresse.verzeichnis.example/" + e.Id } };
        }

        /// <summary>mode=sbj: trade words starting with sbj; mode=loc: "place|kgs" for places starting with loc.</summary>
        static Answer Suggest(NameValueCollection q)
        {
            int count = int.TryParse(q["reccount"], out var c) ? c : 10;
            var all = q["mode"] == "loc"
                ? D.Places.Where(p => DirectoryData.Norm(p.Name).StartsWith(DirectoryData.Norm(q["loc"]))).Select(p => p.Name + "|" + p.Kgs).ToList()
                : D.Trades.SelectMany(x => new[] { x.Name }.Concat(x.Keywords)).Distinct().Where(w => DirectoryData.Norm(w).StartsWith(DirectoryData.Norm(q["sbj"]))).ToList();
            return Answer.Json(new { count_total = all.Count, count = Math.Min(count, all.Count), suggest = all.Take(count) });
        }
    }
}
