// Replacement server (a stand-in for the directory servers the app calls): the XDAT2 directory API (XDAT2Manager), JSON under /xdat2/v1/.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace StandIn
{
    public static class Xdat2Api
    {
        static DirectoryData D { get { return DirectoryData.Current; } }

        public static Answer Handle(string[] s, NameValueCollection q)
        {
            // /xdat2/v1/vorschlagslisten/{branchen|orte}/{text}.json
            if (s.Length == 5 && s[2] == "vorschlagslisten")
                return Suggest(s[3], Strip(s[4]));
            // /xdat2/v1/teilnehmer/{model}/1/{id}.json
            if (s.Length == 6 && s[2] == "teilnehmer")
            {
                var e = D.ById(Strip(s[5]));
                return Answer.Json(new { Antwort = new {
                    Info = new { hinweis = e == null ? "Teilnehmer nicht gefunden" : "OK" },
                    Daten = new { teilnehmer = e == null ? null : Subscriber(new Hit { Entry = e, Distance = -1 }) },
                    Fehler = e == null ? new { fehlertext = "Teilnehmer nicht gefunden", status = "404" } : null } });
            }
            // .../suche/umkreis_koordinaten/{subject}/{lon}/{lat}/{r}km.json or .../suche/umkreis_ort/{subject}/{place}/{r}km.json
            if (s.Length >= 10 && s[5] == "suche")
            {
                double radius = double.Parse(Regex.Match(s.Last(), @"\d+").Value, CultureInfo.InvariantCulture) * 1000;
                double lat, lon;
                string hint = "OK";
                if (s[6] == "umkreis_koordinaten")
                {
                    lon = double.Parse(s[8], CultureInfo.InvariantCulture);
                    lat = double.Parse(s[9], CultureInfo.InvariantCulture);
                }
                else
                {
                    var place = D.FindPlace(s[8]);
                    if (place == null) { hint = "Ort nicht gefunden"; radius = -1; }
                    lat = place?.Lat ?? 0;
                    lon = place?.Lon ?? 0;
                }
                return SearchAnswer(D.Search(e => D.Matches(e, s[7]), lat, lon, radius), q, lat, lon, hint);
            }
            return Answer.Html("<p>Nicht gefunden</p>", 404);
        }

        static string Strip(string file) { return file.EndsWith(".json") ? file.Substring(0, file.Length - 5) : file; }

        static List<string> List(NameValueCollection q, string name)
        {
            return (q[name] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>Filters (trade, features, opening hours), sort and page; filter lists come from the unfiltered hits.</summary>
        static Answer SearchAnswer(List<Hit> hits, NameValueCollection q, double lat, double lon, string hint)
        {
            var now = DateTime.Now;
            var trades = List(q, "filter_branche");
            var features = List(q, "filter_merkmale");
            var hours = List(q, "filter_oeffnungszeiten");
            var chosen = hits.Where(h => trades.Count == 0 || trades.Any(t => t == h.Entry.Trade || DirectoryData.Norm(t) == DirectoryData.Norm(D.TradeOf(h.Entry).Name)))
                .Where(h => features.All(f => h.Entry.Merkmale.Contains(f)))
                .Where(h => !hours.Contains("jetzt") || DirectoryData.OpenAt(h.Entry, now))
                .Where(h => !hours.Contains("24h") || DirectoryData.OpenAllDay(h.Entry)).ToList();
            if (q["sortierung"] != "entfernung")
                chosen = chosen.OrderBy(h => h.Entry.Name).ToList();
            int start = int.TryParse(q["start"], out var st) ? st : 0;
            int count = int.TryParse(q["anzahl"], out var n) ? n : 25;
            var page = chosen.Skip(start).Take(count).ToList();
            return Answer.Json(new { Antwort = new {
                Info = new {
                    treffer_anzahl = page.Count.ToString(), treffer_anzahl_gesamt = chosen.Count.ToString(), start_index = start.ToString(),
                    anzahl_pro_aufruf = count.ToString(), hinweis = chosen.Count == 0 && hint == "OK" ? "Keine Treffer" : hint,
                    suchmittelpunkt_koordinaten = new { x = DirectoryData.F(lat), y = DirectoryData.F(lon) } },
                Daten = new {
                    teilnehmer = chosen.Count == 0 ? null : page.Select(Subscriber).ToList(),
                    Ort_Filter = hits.GroupBy(h => h.Entry.Town).Select(g => new { name = g.Key, anzahl = g.Count().ToString() }),
                    branche_filter = hits.GroupBy(h => h.Entry.Trade).Select(g => new { id = g.Key, name = D.TradeOf(g.First().Entry).Name, anzahl = g.Count().ToString() }),
                    details_filter = hits.SelectMany(h => h.Entry.Merkmale).GroupBy(m => m).Select(g => new { id = g.Key, name = D.Merkmale[g.Key], anzahl = g.Count().ToString() }),
                    oeffnungszeiten_filter = new[] {
                        new { id = "jetzt", name = "Jetzt geöffnet", anzahl = hits.Count(h => DirectoryData.OpenAt(h.Entry, now)).ToString() },
                        new { id = "24h", name = "24 Stunden geöffnet", anzahl = hits.Count(h => DirectoryData.OpenAllDay(h.Entry)).ToString() } } } } });
        }

        /// <summary>One entry in the XDAT2Subscriber shape; Distance below 0 leaves out the search block.</summary>
        public static object Subscriber(Hit h)
        {
            var e = h.Entry;
            var now = DateTime.Now;
            var phones = new List<object> { new { rufnummer = e.Tel, rufnummer_anrufbar = Regex.Replace(e.Tel, "[^0-9]", ""), typ = "tel" } };
            if (e.Fax != null) phones.Add(new { rufnummer = e.Fax, rufnummer_anrufbar = Regex.Replace(e.Fax, "[^0-9]", ""), typ = "fax" });
            var today = DirectoryData.SlotsOn(e, now).Select(x => DirectoryData.Clock(x[1]) + " - " + DirectoryData.Clock(x[2])).ToList();
            return new {
                id = e.Id, verlag_id = "1", anzeige_name = e.Name, verlagskunde = "0",
                suche = h.Distance < 0 ? null : new { ranking = "1", entfernung_in_meter = Math.Round(h.Distance).ToString(CultureInfo.InvariantCulture) },
                branche = new[] { new { id = e.Trade, name = D.TradeOf(e).Name } },
                adresse = new {
                    anzeige_strasse = e.Street + " " + e.No, anzeige_ort = e.Plz + " " + e.Town, strasse = e.Street, hausnr = e.No, plz = e.Plz,
                    postort = e.Town, gemeinde = e.Town, stadtteil = e.District,
                    geodaten = new { qualitaet = "Hausnummer", koordinaten = new[] { new { x = DirectoryData.F(e.Lat), y = DirectoryData.F(e.Lon), format = "WGS84" } } } },
                kontakt = new { telefon = phones, www = e.Web == null ? null : new[] { new { url = e.Web, linktext = e.Web.Replace("http://", "") } } },
                oeffnungszeiten = new {
                    eintraege = e.Hours.Select(x => new { tag = new { text = DirectoryData.DayText(x[0]), typ = x[0] }, von = DirectoryData.Clock(x[1]), bis = DirectoryData.Clock(x[2]) }),
                    dynamische_anzeige_kurz = DirectoryData.OpenAt(e, now) ? "Jetzt geöffnet" : "Jetzt geschlossen",
                    dynamische_anzeige_lang = today.Count == 0 ? "Heute geschlossen" : "Heute geöffnet: " + string.Join(", ", today) },
                kennzeichen = e.Notdienst ? new[] { "notdienst" } : new string[0] };
        }

        /// <summary>Trades (names and keywords) or places whose words start with the typed text.</summary>
        static Answer Suggest(string kind, string text)
        {
            string t = DirectoryData.Norm(text);
            object daten = kind == "orte"
                ? new { Vorschlagsort = D.Places.Where(p => DirectoryData.Norm(p.Name).StartsWith(t)).Select(p => new { name = p.Name, kgs = p.Kgs }).ToList() }
                : new { Vorschlagsbranche = D.Trades.SelectMany(x => new[] { x.Name }.Concat(x.Keywords)).Distinct()
                    .Where(w => DirectoryData.Norm(w).StartsWith(t)).Take(10).Select(w => new { name = w }).ToList() };
            return Answer.Json(new { Antwort = new { Info = new { hinweis = "OK" }, Daten = daten } });
        }
    }
}
