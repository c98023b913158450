/*
 * Tests the fourth tab: feedback by mail, the system settings intent, the version page and the
 * alert shown without a mail app. It also checks the static pages, which first show HTML cached in
 * the settings and then what the server sends.
 */
using System;
using System.IO;
using Xunit;

namespace NotfallApp.Tests
{
	public class MoreTests : PhoneTest
	{
		[Fact]
		public void FeedbackMailSettingsIntentAndTheVersionFromTheManifest ()
		{
			Start ();
			Do ("tab 4");
			Do ("tap Bewerten und Feedback");
			Assert.Contains ("INTENT android.intent.action.SEND - type=message/rfc822 {android.intent.extra.EMAIL=[feedback@notfallhilfe.example], android.intent.extra.SUBJECT=NotfallApp: Feedback", Output);
			Do ("tap Allgemeine Einstellungen");
			Assert.Contains ("INTENT android.settings.APPLICATION_DETAILS_SETTINGS package:notfallapp.droid {}", Output);
			var screen = Do ("tap Infos zur Version dieser App");
			Assert.Contains ("== Version", screen);
			Assert.Contains ("Version 1.0\n", screen);
		}

		[Fact]
		public void WithoutAMailAppFeedbackGivesAnAlert ()
		{
			// The device JSON turns off the mail app, so the feedback tap must give an alert and
			// no intent.
			Start (d => d ["apps"] ["mail"] = false);
			Do ("tab 4");
			Assert.Contains ("!! Error: Ihr Gerät kann keine Emails versenden", Do ("tap Bewerten und Feedback"));
			Assert.DoesNotContain ("INTENT", Output);
		}

		[Fact]
		public void TheStaticPagesShowTheCachedHtmlAtOnceAndThenTheLoadedHtml ()
		{
			// Cached privacy HTML is written under DatenschutzHTML before Start.
			File.WriteAllText (SettingsFile, "{\"DatenschutzHTML\":\"<p>Gespeicherter Datenschutz</p>\"}");
			Start ();
			Do ("tab 4");
			var server = Environment.GetEnvironmentVariable ("NOTFALL_SERVER");
			// With the server unreachable, only the cached text can appear. The finally block
			// restores the address even if the assertion fails.
			Environment.SetEnvironmentVariable ("NOTFALL_SERVER", "http://127.0.0.1:9");
			try {
				Assert.Contains ("web:  Gespeicherter Datenschutz", Do ("tap Datenschutz"));
			} finally {
				Environment.SetEnvironmentVariable ("NOTFALL_SERVER", server);
			}
			Do ("back");
			Do ("back");

			// With the server back, the page shows the loaded text instead of the cached one.
			Assert.Contains ("web:  Datenschutz Die Notfall-App speichert Ihre Favoriten", Do ("tap Datenschutz"));
			Do ("back");
			Assert.Contains ("web:  Nutzungsbedingungen Alle Angaben ohne Gewähr.", Do ("tap Nutzungsbedingungen"));
			Do ("back");
			Assert.Contains ("web:  Impressum Verzeichnis Beispiel GmbH", Do ("tap Impressum"));
			Do ("back");
			Assert.Contains ("web:  Reichweitenmessung Diese App nutzt", Do ("tap Infos Reichweitenmessung"));
		}
	}
}
