// Replacement server (a stand-in for the directory servers the app calls): the directory data from Data/directory.json and the searches over it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace StandIn
{
    public class Trade { public string Id, Name; public List<string> Keywords = new List<string>(); }
    public class Place { public string Name, Kgs; public double Lat, Lon; }

    public class Entry
    {
        public string Id, Name, Trade, Street, No, Plz, Town, District, Tel, Fax, Email, Web;
        public double Lat, Lon;
        public bool Notdienst;
        public List<string[]> Hours = new List<string[]>();
        public List<string> Merkmale = new List<string>();
    }

    public class Hit { public Entry Entry; public double Distance; }

    public class DirectoryData
    {
        public List<Trade> Trades;
        public Dictionary<string, string> Merkmale;
        public List<Place> Places;
        public List<Entry> Entries;

        public static DirectoryData Current;

        public static void Load(string folder)
        {
            Current = JsonConvert.DeserializeObject<DirectoryData>(File.ReadAllText(Path.Combine(folder, "directory.json")));
        }

        public Trade TradeOf(Entry e) { return Trades.First(t => t.Id == e.Trade); }

        public Entry ById(string id) { return Entries.FirstOrDefault(e => e.Id.Equals(id, StringComparison.OrdinalIgnoreCase)); }

        /// <summary>Lower case with umlauts written out, the way the app sends subjects and places.</summary>
        public static string Norm(string s)
        {
            return (s ?? "").Trim().ToLowerInvariant().Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue").Replace("ß", "ss");
        }

        /// <summary>Words an entry is found by: its trade's name and keywords, "Notdienstapotheken" for a pharmacy on duty.</summary>
        public List<string> Terms(Entry e)
        {
            var t = TradeOf(e);
            var terms = new List<string> { t.Name };
            terms.AddRange(t.Keywords);
            if (e.Notdienst) terms.Add("Notdienstapotheken");
            return terms;
        }

        public bool Matches(Entry e, string subject)
        {
            string q = Norm(subject);
            return q.Length > 0 && (Terms(e).Any(w => Norm(w).StartsWith(q)) || Norm(e.Name).Contains(q));
        }

        public Place FindPlace(string name)
        {
            string q = Norm(name);
            return Places.FirstOrDefault(p => Norm(p.Name) == q || p.Kgs == q);
        }

        /// <summary>Entries matching the subject within radius metres of the point, nearest first.</summary>
        public List<Hit> Search(Func<Entry, bool> match, double lat, double lon, double radius)
        {
            return Entries.Where(match).Select(e => new Hit { Entry = e, Distance = Distance(lat, lon, e.Lat, e.Lon) })
                .Where(h => h.Distance <= radius).OrderBy(h => h.Distance).ToList();
        }

        /// <summary>Great-circle distance in metres.</summary>
        public static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
            double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
        }

        // Day codes as XDATExtensions reads them; 1..7 stand for themselves.
        static readonly Dictionary<string, string> DayCodes = new Dictionary<string, string> {
            { "8", "67" }, { "9", "12345" }, { "10", "123456" }, { "11", "1234567" }, { "12", "123" }, { "13", "234" }, { "14", "1234" }, { "15", "2345" } };
        static readonly Dictionary<string, string> DayTexts = new Dictionary<string, string> {
            { "1", "Mo" }, { "2", "Di" }, { "3", "Mi" }, { "4", "Do" }, { "5", "Fr" }, { "6", "Sa" }, { "7", "So" }, { "8", "Sa-So" }, { "9", "Mo-Fr" },
            { "10", "Mo-Sa" }, { "11", "Mo-So" }, { "12", "Mo-Mi" }, { "13", "Di-Do" }, { "14", "Mo-Do" }, { "15", "Di-Fr" } };

        public static string DayText(string code) { return DayTexts.TryGetValue(code, out var t) ? t : code; }

        public static string Clock(string hhmm) { return hhmm.Substring(0, 2) + ":" + hhmm.Substring(2); }

        public static int WeekDay(DateTime t) { return ((int)t.DayOfWeek + 6) % 7 + 1; }

        /// <summary>The entry's time slots that apply on the given day.</summary>
        public static IEnumerable<string[]> SlotsOn(Entry e, DateTime t)
        {
            char day = (char)('0' + WeekDay(t));
            return e.Hours.Where(h => (DayCodes.TryGetValue(h[0], out var d) ? d : h[0]).IndexOf(day) >= 0);
        }

        public static bool OpenAt(Entry e, DateTime t)
        {
            int now = t.Hour * 100 + t.Minute;
            return SlotsOn(e, t).Any(h => int.Parse(h[1]) <= now && now < int.Parse(h[2]));
        }

        public static bool OpenAllDay(Entry e) { return e.Hours.Any(h => h[0] == "11" && h[1] == "0000" && h[2] == "2400"); }

        public static string F(double d) { return d.ToString("0.######", CultureInfo.InvariantCulture); }
    }
}
