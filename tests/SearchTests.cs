/*
 * Drives the search page through its suggestion fields and the hit list. Suggestions come from the
 * directory API as text is typed. The search runs either at a chosen place or, after a
 * confirmation, at the device position.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace NotfallApp.Tests
{
	public class SearchTests : PhoneTest
	{
		/// <summary>The number the screen gives the target drawn as <paramref name="text"/>.</summary>
		static string N (string screen, string text) => Regex.Match (screen, "\\[(\\d+)\\] " + Regex.Escape (text)).Groups [1].Value;

		[Fact]
		public void WasAndWoSuggestFromTheApiAndTheSearchOpensTheHitListAtThePlaceOrAfterAskingAtTheDevicesPosition ()
		{
			Start ();
			var screen = Do ("tap Suchen");
			// Searching with nothing typed raises a dialog, which no dismisses.
			Assert.Contains ("!! Bitte Suchbegriff eingeben", Do ("tap " + N (screen, "[Suchen]")));
			Do ("no");

			// N reads the number drawn before a label, so a screen line "[5] <Was?" gives 5, and
			// type sends the text to that field.
			screen = Do ("type " + N (screen, "<Was?") + " Apo");
			Assert.Contains ("] Apotheken\n", screen);
			Assert.Contains ("<Was? (z.B. Apotheke): Apotheken>", screen = Do ("tap Apotheken"));
			// With Wo? left empty the search needs the device position, and answering yes lists
			// the hits near it.
			Assert.Contains ("!! Die Ortseingabe ist nicht vollständig", Do ("tap " + N (screen, "[Suchen]")));
			screen = Do ("yes");
			Assert.Contains ("== Apotheken in der Nähe", screen);
			Assert.Matches ("\\[\\d+\\] Dom-Apotheke · Komödienstraße 5 · 170 m\n", screen);

			Do ("back");
			screen = Do ("tap Suchen");
			screen = Do ("type " + N (screen, "<Wo?") + " Bo");
			screen = Do ("tap " + N (screen, "Bonn"));
			Assert.Contains ("<Wo? (leer: aktueller Standort): Bonn>", screen);
			screen = Do ("tap " + N (screen, "[Suchen]"));
			Assert.Contains ("== Apotheken in Bonn", screen);
			Assert.Matches ("\\[\\d+\\] Beethoven-Apotheke · Bonngasse 15 · 268 m\n", screen);
		}
	}
}
