// Replacement server (a stand-in for the directory servers the app calls): an entry's detail web page "/{id}" with the gs: links MelleLorWebView handles, and the small map page they open.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

namespace StandIn
{
    public static class DetailPage
    {
        const string DetailHost = "http://adresse.verzeichnis.example/";

        static string E(string s) { return Uri.EscapeDataString(s ?? ""); }

        static string H(string s) { return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;"); }

        static string Link(string href, string text) { return "<li><a href=\"" + href + "\">" + H(text) + "</a></li>"; }

        public static Answer Page(string id)
        {
            var d = DirectoryData.Current;
            var e = d.ById(id);
            if (e == null)
                return Answer.Html("<html><body><p>Eintrag " + H(id) + " nicht gefunden</p></body></html>", 404);
            string address = e.Street + " " + e.No + ", " + e.Plz + " " + e.Town;
            var now = DateTime.Now;
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><meta name=\"viewport\" content=\"width=device-width\"><title>")
                .Append(H(e.Name)).Append("</title></head><body><h1>").Append(H(e.Name)).Append("</h1><p>")
                .Append(H(d.TradeOf(e).Name)).Append(e.Notdienst ? " &ndash; heute im Notdienst" : "").Append("</p><p>")
                .Append(H(e.Street + " " + e.No)).Append("<br>").Append(H(e.Plz + " " + e.Town + " (" + e.District + ")"))
                .Append("</p><p>Telefon: ").Append(H(e.Tel)).Append("</p><h2>Öffnungszeiten</h2><p>")
                .Append(DirectoryData.OpenAt(e, now) ? "Jetzt geöffnet" : "Jetzt geschlossen").Append("</p><ul>");
            foreach (var h in e.Hours)
                html.Append("<li>").Append(DirectoryData.DayText(h[0])).Append(" ").Append(DirectoryData.Clock(h[1])).Append(" - ").Append(DirectoryData.Clock(h[2])).Append("</li>");
            html.Append("</ul><ul class=\"links\">")
                .Append(Link("gs:route?daddr=" + E(address), "Route"))
                .Append(Link("gs:startnavigation?daddr=" + E(address), "Navigation starten"))
                .Append(Link("gs:map?url=" + E("http://webview.verzeichnis.example/karte?lat=" + DirectoryData.F(e.Lat) + "&lon=" + DirectoryData.F(e.Lon) + "&name=" + E(e.Name)), "Karte"));
            if (e.Web != null)
                html.Append(Link("gs:web?url=" + E(e.Web), "Webseite")).Append(Link("gs:webintern?url=" + E(e.Web), "Webseite in der App"));
            if (e.Email != null)
                html.Append(Link("gs:nichtinkognitoemail?email=" + E(e.Email), "E-Mail schreiben"));
            html.Append(Link("gs:savetoaddressbook?fax=" + E(e.Fax) + "&email=" + E(e.Email) + "&web=" + E(e.Web) + "&telephone=" + E(e.Tel)
                + "&addresslocality=" + E(e.Town) + "&postalcode=" + E(e.Plz) + "&houseno=" + E(e.No) + "&streetaddress=" + E(e.Street)
                + "&subscribername=" + E(e.Name), "Ins Adressbuch"));
            // The nearest other entries of the same trade, each opened by id (MelleLorWebView reads the id as the URL's fourth part).
            html.Append("</ul><h2>In der Nähe</h2><ul class=\"nearby\">");
            foreach (var h in d.Search(x => x.Trade == e.Trade && x != e, e.Lat, e.Lon, double.MaxValue).Take(3))
                html.Append(Link("gs:subscriberdetail?url=" + E(DetailHost + h.Entry.Id), h.Entry.Name + " (" + (h.Distance / 1000).ToString("0.0") + " km)"));
            return Answer.Html(html.Append("</ul></body></html>").ToString());
        }

        /// <summary>The route page (RoutePage and startnavigation load the maps URL with daddr).</summary>
        public static Answer Route(NameValueCollection q)
        {
            // The page shows only the destination given in daddr and works out no route, while a
            // real maps route page plots the way there.
            return Answer.Html("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Route</title></head><body><h1>Route</h1><p id=\"destination\">"
                + H(q["daddr"]) + "</p></body></html>");
        }

        /// <summary>The page a gs:map link opens: the place's name and coordinates.</summary>
        public static Answer Map(NameValueCollection q)
        {
            // Only the name (Karte if none is given) and the lat and lon query values are printed
            // as text, while a real map page draws a map.
            return Answer.Html("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Karte</title></head><body><h1>" + H(q["name"] ?? "Karte")
                + "</h1><p id=\"position\" data-lat=\"" + H(q["lat"]) + "\" data-lon=\"" + H(q["lon"]) + "\">"
                + H(q["lat"] + ", " + q["lon"]) + "</p></body></html>");
        }
    }
}
