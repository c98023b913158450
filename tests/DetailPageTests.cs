/*
 * Tests of the entry detail page and the favourites list, all opened from favourites written
 * straight into the settings file. SaveFavourites writes the file before OpenFavourites calls
 * Start, and OpenFavourites reaches the list through the second tab, so every test enters its
 * entries from there. Later steps read the same file again to check what the app stored when a
 * favourite was added or removed.
 */
using System.IO;
using Xunit;

namespace NotfallApp.Tests
{
	public class DetailPageTests : PhoneTest
	{
		/// <summary>
		/// Overwrites the whole settings file, so FAVORITE_LIST is its only key, and that key holds
		/// a JSON array as an escaped string. For example, ids K1001 and B1002 give
		/// {"FAVORITE_LIST":"[\"K1001\",\"B1002\"]"}. It is called before OpenFavourites, because
		/// OpenFavourites calls Start.
		/// </summary>
		static void SaveFavourites (params string[] ids)
		{
			File.WriteAllText (SettingsFile, "{\"FAVORITE_LIST\":\"[" + string.Join (",", System.Array.ConvertAll (ids, id => "\\\"" + id + "\\\"")) + "]\"}");
		}

		/// <summary>
		/// Returns the screen after Favoriten is tapped, so callers can assert on the list
		/// directly. Because it calls Start, it also relaunches the app after quit.
		/// </summary>
		string OpenFavourites ()
		{
			Start ();
			Do ("tab 2");
			return Do ("tap Favoriten");
		}

		[Fact]
		public void TheDetailPageOfAnEntryLoadsItsWebPageWhoseLinksOpenPagesAndIntents ()
		{
			SaveFavourites ("K1001");
			OpenFavourites ();
			var screen = Do ("tap Dom-Apotheke");
			// The detail page is a web view of the entry's page, and its URL carries the id K1001
			// with the webview and callable flags.
			Assert.Contains ("web: https://details.directory.example/K1001?webview=true&callable=true Dom-Apotheke Apotheken", screen);

			Assert.Contains ("== Route", screen = Do ("tap Route ->"));
			// Route opens inside the app with the whole address percent-encoded. The navigation
			// intent checked below carries the same address with only the commas encoded.
			Assert.Contains ("web: http://maps.google.com/maps?daddr=Kom%C3%B6dienstra%C3%9Fe%205%2C%2050667%20K%C3%B6ln", screen);
			Do ("back");
			Assert.Contains ("web: http://webview.verzeichnis.example/karte?lat=50.9408&lon=6.956&name=Dom-Apotheke", Do ("tap Karte ->"));
			Do ("back");
			Assert.Contains ("web: http://www.dom-apotheke.example", Do ("tap Webseite in der App ->"));
			Do ("back");
			// These four taps leave the app, so nothing is asserted on their screens. Output is
			// searched only afterwards and must still hold the intents of all four taps.
			Do ("tap Webseite ->");
			Do ("tap Navigation starten ->");
			Do ("tap E-Mail schreiben ->");
			Do ("tap Ins Adressbuch ->");
			Assert.Contains ("INTENT android.intent.action.VIEW http://www.dom-apotheke.example/ {}", Output);
			Assert.Contains ("INTENT android.intent.action.VIEW http://maps.google.com/maps?daddr=Komödienstraße 5%2C 50667 Köln {}", Output);
			Assert.Contains ("INTENT android.intent.action.SEND - type=message/rfc822 {android.intent.extra.EMAIL=[info@dom-apotheke.example]", Output);
			Assert.Contains ("INTENT android.intent.action.INSERT - type=vnd.android.cursor.dir/contact {name=Dom-Apotheke, email=info@dom-apotheke.example, phone=0221 9990101, secondary_phone=0221 9990102, secondary_phone_type=4, "
				+ "data=[{mimetype=vnd.android.cursor.item/postal-address_v2, data9=50667, data7=Köln, data4=Komödienstraße 5}; {mimetype=vnd.android.cursor.item/website, data1=http://www.dom-apotheke.example}]}", Output);

			// An entry listed with its distance on a detail page opens its own detail page, here
			// K1002.
			screen = Do ("tap Rhein-Apotheke (0.6 km)");
			Assert.Contains ("web: https://details.directory.example/K1002?webview=true&callable=true Rhein-Apotheke", screen);
		}

		[Fact]
		public void AnEncodedAmpersandInALinkStaysInsideItsValue ()
		{
			SaveFavourites ("K6001");
			OpenFavourites ();
			Do ("tap Schlüssel & Schloss Schnell");
			Do ("tap Ins Adressbuch ->");
			// The ampersand stays part of the name and does not cut into the following fields. The
			// email field is empty for this entry.
			Assert.Contains ("{name=Schlüssel & Schloss Schnell, email=, phone=0221 9995101, ", Output);
		}

		[Fact]
		public void AFavouriteAddedOnTheDetailPageIsListedAndKeptAfterARestartAndCanBeRemovedThere ()
		{
			SaveFavourites ("K1001");
			OpenFavourites ();
			Do ("tap Dom-Apotheke");
			// The entry reached from K1001's detail page is not yet a favourite, and adding it
			// turns the button into the remove button.
			Assert.Contains ("Zu Favoriten hinzufügen", Do ("tap Rhein-Apotheke (0.6 km)"));
			Assert.Contains ("Aus Favoriten entfernen", Do ("tap Zu Favoriten hinzufügen"));
			Do ("back");
			// Two backs lead from the two detail pages to the favourites list, which must now show
			// the added entry.
			Assert.Contains ("Rhein-Apotheke · Hohe Straße 88", Do ("back"));
			// After quit, OpenFavourites starts the app again, so the row it shows must come from
			// what was saved.
			Do ("quit");

			Assert.Contains ("Rhein-Apotheke · Hohe Straße 88", OpenFavourites ());
			Do ("tap Rhein-Apotheke");
			Assert.Contains ("Zu Favoriten hinzufügen", Do ("tap Aus Favoriten entfernen"));
			Assert.DoesNotContain ("Rhein-Apotheke", Do ("back"));
			// Once the added entry is removed again, only the seeded id K1001 is left in the file.
			Assert.Contains ("[\\\"K1001\\\"]", File.ReadAllText (SettingsFile));
		}

		[Fact]
		public void TheFavouritesAreListedByIdDeletedWithLoeschenAndOpenTheirTrackedDetailPage ()
		{
			SaveFavourites ("K1001", "B1002");
			var screen = OpenFavourites ();
			// Each favourite row carries its index on the screen, and element [3] lies between the
			// two rows.
			Assert.Contains ("[2] Dom-Apotheke · Komödienstraße 5 · 50667 Köln · Jetzt ", screen);
			Assert.Contains ("[4] Beethoven-Apotheke · Bonngasse 15 · 53111 Bonn · Jetzt ", screen);

			// Tapping element 3 removes the first favourite, and the file is rewritten at once
			// with only B1002.
			screen = Do ("tap 3");
			Assert.DoesNotContain ("Dom-Apotheke", screen);
			Assert.Contains ("[\\\"B1002\\\"]", File.ReadAllText (SettingsFile));

			Assert.Contains ("web: https://details.directory.example/B1002?", Do ("tap Beethoven-Apotheke"));
			// Opening a detail page from the favourites sends a view tracking event named after
			// the entry.
			Assert.Contains ("dispatch view \"notfall-app.favoriten.Beethoven-Apotheke\" {wipe_code=Detailseite, ivw_code=Detailseite}", Output);
		}
	}
}
