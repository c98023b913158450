/*
 * Checks the emergency numbers on the start page. A group row lists its numbers, and a number is
 * dialled only after yes, with the spaces removed in the tel URI.
 */
using Xunit;

namespace NotfallApp.Tests
{
	public class HotlineTests : PhoneTest
	{
		[Fact]
		public void AGroupRowOpensItsNumbersAndOnlyAConfirmedNumberIsDialledWithItsDigits ()
		{
			Start ();
			var screen = Do ("tap Giftnotruf");
			Assert.Contains ("== Giftnotruf", screen);
			Assert.Contains ("Bayern · 089 19240", screen);

			Assert.Contains ("Notruf: Jetzt '089 19240' wählen?", Do ("tap Bayern"));
			Do ("yes");
			Assert.Contains ("INTENT android.intent.action.VIEW tel:08919240 {}", Output);

			Do ("back");
			Assert.Contains ("Notruf: Jetzt '112' wählen?", Do ("tap Feuerwehr / Rettungsdienst"));
			Do ("no");
			Assert.DoesNotContain ("tel:112", Output);
		}
	}
}
