using Xunit;

namespace NotfallApp.Tests
{
	public class FirstAidTests : PhoneTest
	{
		[Fact]
		public void FiltersTheTopicsAndOpensAGroupATopicPageAndItsAsbLinks ()
		{
			Start ();
			Do ("tab 2");
			// Each filter replaces the list, so the rows from [6] on change with the filter
			// chosen.
			Assert.Contains ("[6] Atemnot\n  [7] Auge\n  [8] Beatmung", Do ("tap Erste Hilfe"));
			Assert.Contains ("[6] Beatmung\n  [7] Defibrillator\n  [8] Helmabnahme\n  [9] Herzdruckmassage", Do ("tap Wiederbelebung"));
			Assert.Contains ("[6] Auge\n  [7] Becken- und Wirbelsäulenverletzung\n  [8] Festsitzende", Do ("tap Verletzungen"));
			Assert.Contains ("[6] Atemnot\n  [7] Brandbekämpfung\n  [8] Herzinfarkt", Do ("tap Notfall"));

			var screen = Do ("tap Atemnot");
			Assert.Contains ("== Atemnot   (back) ==", screen);
			Assert.Contains ("[2] Asthma\n  [3] Brustkorbverletzung", screen);
			screen = Do ("tap Asthma");
			Assert.Contains ("web: file:///android_asset/ Asthma Sofortmaßnahmen Körperhaltung unterstützen", screen);
			Assert.Contains ("Das Copyright für die Erste Hilfe Anleitungen", screen);
			Assert.Contains ("hier -> http://www.a-s-b.eu/aus-und-weiterbildung/erste-hilfe", screen);

			// The link in the topic's HTML: tracked, opened outside the app, the topic stays.
			screen = Do ("tap hier ->");
			Assert.Contains ("web: file:///android_asset/ Asthma", screen);
			Assert.Contains ("dispatch event \"notfall-app.erste_hilfe.asb\" {wipe_code=Erste Hilfe: ASB}", Output);
			Assert.Contains ("INTENT android.intent.action.VIEW http://www.a-s-b.eu/aus-und-weiterbildung/erste-hilfe {}", Output);

			// The notice's "hier.": tracked again, the ASB page in a WebViewPage.
			Assert.Contains ("web: http://www.a-s-b.eu/aus-und-weiterbildung/erste-hilfe", Do ("tap hier."));
			// Each of the two taps sends the event once, so the name appears exactly twice.
			Assert.Equal (2, System.Text.RegularExpressions.Regex.Matches (Output, "notfall-app.erste_hilfe.asb").Count);
		}
	}
}
