/*
 * Tests the hit lists that the category tiles and the free search open: a map of pins with cards,
 * a list view, filters, paging, and alerts for no hits or failed requests. Searches run from the
 * device position 50.9413,6.9583 unless a test passes a change to the device JSON. Distances under
 * a kilometre show in metres, and longer ones show in kilometres with a decimal comma, such as
 * 25,3 km.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace NotfallApp.Tests
{
	public class HitListTests : PhoneTest
	{
		/// <summary>
		/// Starts the app, with an optional change to the device JSON, and taps a category on the
		/// second tab. Taxi can only be tapped after a scroll.
		/// </summary>
		string OpenCategory (string category, Action<Newtonsoft.Json.Linq.JObject> device = null)
		{
			Start (device);
			Do ("tab 2");
			if (category == "Taxi")
				Do ("scroll");
			return Do ("tap " + category);
		}

		/// <summary>
		/// Takes the text of each list row that has its own call button. It keeps the part after a
		/// row's "] " and before " · [n] [Anrufen]", and never crosses a bracket or a line break. A
		/// row beginning "Dom-Apotheke · Komödienstraße 5 · 50667 Köln · 170 m" yields that text
		/// without its index or its button.
		/// </summary>
		static string[] Rows (string screen) => Regex.Matches (screen, @"\] (\S[^\[\n]*?) · \[\d+\] \[Anrufen\]").Select (m => m.Groups [1].Value).ToArray ();

		[Fact]
		public void ACategoryOpensTheHitListOfItsDefaultSubcategoryNearTheDevice ()
		{
			var screen = OpenCategory ("Ärzte");
			Assert.Contains ("== Allgemeinärzte in der Nähe", screen);
			// A category with subcategories opens its first subcategory, and pins show four
			// decimal places.
			Assert.Contains ("pin K2001 50.9390,6.9510", screen);
			Assert.Contains ("Praxis Dr. Anna Weber · Breite Straße 40 · 572 m", screen);
		}

		[Fact]
		public void TheHitListListsPinsAndCardsNearTheDeviceCallsAnEntryAndOpensItsDetailPage ()
		{
			var screen = OpenCategory ("Apotheken");
			Assert.Contains ("map: centre 50.9413,6.9583, me 50.9413,6.9583\n  [2] pin K1001 50.9408,6.9560", screen);
			Assert.Contains ("Dom-Apotheke · Komödienstraße 5 · 170 m", screen);
			Assert.Contains ("Poppelsdorfer Apotheke · Clemens-August-Straße 9 · 25,3 km", screen);

			screen = Do ("tap Liste");
			// List rows add the postcode, the town and the open state to the text shown on the
			// card.
			Assert.Equal (8, Rows (screen).Length);
			Assert.StartsWith ("Dom-Apotheke · Komödienstraße 5 · 50667 Köln · 170 m · Jetzt ge", Rows (screen) [0]);
			Assert.Contains ("Anrufen: Die Nummer 0221 9990101 anrufen?", Do ("tap Anrufen"));
			Do ("yes");
			// The number is dialled only after the confirmation, and the tel URI keeps only the
			// digits.
			Assert.Contains ("INTENT android.intent.action.VIEW tel:02219990101 {}", Output);

			screen = Do ("tap Rhein-Apotheke");
			Assert.Contains ("== Detailseite", screen);
			Assert.Contains ("web: https://details.directory.example/K1002?webview=true", screen);
		}

		[Fact]
		public void HierSuchenSearchesAtTheMapCentreAndMeinStandortAtTheDevice ()
		{
			OpenCategory ("Apotheken");
			Do ("tap pin B1001");
			var screen = Do ("tap Hier suchen");
			// Tapping the pin centres the map on it, so Hier suchen finds that pin's own entry at
			// 0 m.
			Assert.Contains ("Münster-Apotheke · Münsterplatz 7 · 0 m", screen);

			screen = Do ("tap Mein Standort");
			Assert.Contains ("map: centre 50.9413,6.9583", screen);
			Assert.Contains ("Dom-Apotheke · Komödienstraße 5 · 170 m", screen);
		}

		[Fact]
		public void JetztGeoeffnetAndTheFilterPanelReloadTheList ()
		{
			OpenCategory ("Apotheken");
			var all = Rows (Do ("tap Liste"));
			// Which entries are open depends on the server's clock when it answers, so the
			// expected rows are taken from the list itself.
			var open = all.Where (r => r.EndsWith ("Jetzt geöffnet")).ToArray ();

			var screen = Do ("tap Jetzt geöffnet");
			if (open.Length == 0)   // none open now (server time): the reload has no hits
				Assert.Contains ("!! Keine Treffer", screen);
			else {
				Assert.Equal (open, Rows (screen));
				// A second tap turns the filter off and brings back the full list.
				Assert.Equal (all, Rows (Do ("tap Jetzt geöffnet")));
			}

			// The subcategories act as radio buttons; Fertig searches the chosen one.
			Do (open.Length == 0 ? "yes" : "back");
			Do ("tap Ärzte");
			Do ("tap Filter");
			Do ("scroll");
			Do ("tap Tierärzte");
			screen = Do ("tap Fertig");
			Assert.Contains ("== Tierärzte in der Nähe", screen);
			// The vets are found in both cities, one pin each.
			Assert.Contains ("pin K4001 50.9430,6.9370\n  [3] pin B4001 50.7380,7.1200\n", screen);
			// The panel has closed and the map's buttons are back; Filter opens it again, Abbrechen closes it.
			Assert.DoesNotContain ("[Fertig]", screen);
			// The button numbers show the map page back in its normal state.
			Assert.Contains ("[4] [Liste]\n  [5] Jetzt geöffnet\n  [6] [Filter]\n  [7] [Hier suchen]\n  [8] [Mein Standort]", screen);
			Assert.Contains ("[Fertig]", Do ("tap Filter"));
			Assert.Contains ("[Hier suchen]", Do ("tap Abbrechen"));
		}

		[Fact]
		public void TheNextPageLoadsWhenTheLastRowAppears ()
		{
			// 26 taxis near Aachen, 25 a page.
			OpenCategory ("Taxi", d => { d ["location"] ["latitude"] = 50.768; d ["location"] ["longitude"] = 6.091; });
			// Only 12 rows are on screen before the first scroll.
			Assert.Equal (12, Rows (Do ("tap Liste")).Length);
			Assert.Equal ("Taxi 24 Aachen · Taxistand 24 · 52062 Aachen · 3,3 km · Jetzt geöffnet", Rows (Do ("scroll")).Last ());

			// Reaching row 25 loads the second page. That page adds the last two taxis to the list
			// and their pins to the map.
			var rows = Rows (Do ("scroll"));
			Assert.Equal (new[] { "Taxi 25 Aachen", "Taxi 26 Aachen" }, rows.Select (r => r.Split (" · ") [0]));
			Assert.Contains ("pin A7026 50.7980,6.1110", Phone.Screen ());
		}

		[Fact]
		public void TheNextPageKeepsTheSubcategoryChosenInTheFilter ()
		{
			// Mietwagen: the 26 taxis near Aachen, 25 a page.
			OpenCategory ("Auto", d => { d ["location"] ["latitude"] = 50.768; d ["location"] ["longitude"] = 6.091; });
			// The filter switches the Auto category from its default subcategory to Mietwagen.
			Do ("tap Filter");
			Do ("tap Mietwagen");
			Assert.Contains ("== Mietwagen in der Nähe", Do ("tap Fertig"));
			Do ("tap Liste");
			Do ("scroll");
			// The 26th taxi shows that the second page was requested for Mietwagen as well.
			Assert.Equal ("Taxi 26 Aachen", Rows (Do ("scroll")).Last ().Split (" · ") [0]);
		}

		[Fact]
		public void TheFiltersOfACollapsedGroupStillApply ()
		{
			Start ();
			Do ("tap Suchen");
			Do ("type Was? Arzt");
			Do ("type Wo? Köln");
			// The free search for Arzt finds both K2001 and the vet K4001.
			Assert.Contains ("pin K4001", Do ("done Wo?"));
			Do ("tap Filter");
			Do ("tap Tierärzte");
			Do ("tap Branchen");
			// Tierärzte is tapped before Branchen collapses the group. The pins after Fertig show
			// that this choice still counts.
			var screen = Do ("tap Fertig");
			Assert.Contains ("pin K2001", screen);
			Assert.DoesNotContain ("pin K4001", screen);
		}

		[Fact]
		public void NoHitsTellsSoAndGoesBack ()
		{
			var screen = OpenCategory ("Einkaufen");
			// There are no hits for this category near the device, and yes on the alert leads back
			// to the category page.
			Assert.Contains ("!! Keine Treffer: Ihre Suche ergab leider keine Treffer.", screen);
			Assert.Contains ("== In der Nähe ==", Do ("yes"));
		}

		[Fact]
		public void AFailedRequestOffersWiederholenWhichLoadsTheList ()
		{
			Start ();
			Do ("tab 2");
			var server = Environment.GetEnvironmentVariable ("NOTFALL_SERVER");
			// The address is changed after Start, so this test relies on the app reading it for
			// each request.
			try {
				Environment.SetEnvironmentVariable ("NOTFALL_SERVER", "http://127.0.0.1:9");   // nothing listens there
				var screen = Do ("tap Apotheken");
				if (screen.Contains ("!! Internetverbindung"))   // the page's own check may fail first
					screen = Do ("yes");
				Assert.Contains ("!! Error: Schlechte Internetverbindung oder kein gültiges GPS Signal. Probieren Sie es nochmal!", screen);
				Assert.Contains ("yes / answer 1: Wiederholen", screen);

				// The address is restored before Wiederholen so that the retry reaches the server.
				// The finally block restores it again if an assertion fails, so later tests get
				// their server back.
				Environment.SetEnvironmentVariable ("NOTFALL_SERVER", server);
				Assert.Contains ("Dom-Apotheke · Komödienstraße 5 · 170 m", Do ("yes"));
			} finally {
				Environment.SetEnvironmentVariable ("NOTFALL_SERVER", server);
			}
		}

		[Fact]
		public void NotdienstapothekenListsThePharmaciesOnDutyAndChoosingOneOffersToCallIt ()
		{
			// The first pin is marked selected only when the map page finished loading after the list came
			// (MapWebView selects it on its load alone), so the pins are compared without that mark.
			var screen = OpenCategory ("Notdienstapotheken").Replace (" (selected)", "");
			// Only the four pharmacies on duty are shown, spread over both cities.
			Assert.Contains ("pin K1001 50.9408,6.9560\n  [3] pin K1004 50.9260,6.9600\n  [4] pin B1001 50.7350,7.1005\n  [5] pin B1003 50.7290,7.0880\n", screen);

			// The rows come in order of distance from the device.
			Assert.Equal (new[] { "Dom-Apotheke · Komödienstraße 5 · 50667 Köln · 170 m", "Südstadt-Apotheke · Severinstraße 140 · 50678 Köln · 1,7 km",
				"Münster-Apotheke · Münsterplatz 7 · 53111 Bonn · 25,0 km", "Poppelsdorfer Apotheke · Clemens-August-Straße 9 · 53115 Bonn · 25,3 km" }, Rows (Do ("tap Liste")));
			Assert.Contains ("Anrufen: Die Nummer 0221 9990401 anrufen?", Do ("tap Südstadt-Apotheke"));
			Do ("yes");
			Assert.Contains ("INTENT android.intent.action.VIEW tel:02219990401 {}", Output);
		}
	}
}
