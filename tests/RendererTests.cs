using Xunit;

namespace NotfallApp.Tests
{
	public class RendererTests : PhoneTest
	{
		[Fact]
		public void TheDetailWebViewReportsItsLoadAndHandsGsLinksToTheAppWhichAddsTheContact ()
		{
			Start ();
			Do ("tab 2");
			Do ("tap Apotheken");
			var screen = Do ("tap Dom-Apotheke");
			Assert.Contains ("[2] Zu Favoriten hinzufügen", screen);
			Assert.Contains ("Ins Adressbuch -> gs:savetoaddressbook?", screen);

			Do ("tap Ins Adressbuch");
			Assert.Contains ("INTENT android.intent.action.INSERT - type=vnd.android.cursor.dir/contact {name=Dom-Apotheke, email=info@dom-apotheke.example, phone=0221 9990101, "
				+ "data=[{mimetype=vnd.android.cursor.item/postal-address_v2, data9=50667, data7=Köln, data4=Komödienstraße 5}; {mimetype=vnd.android.cursor.item/website, data1=http://www.dom-apotheke.example}]}", Output);
		}

		[Fact]
		public void TheKeyboardActionOfASearchFieldStartsTheSearch ()
		{
			Start ();
			Do ("tap Suchen");
			Do ("type Was? Apotheke");
			Assert.Contains ("!! Die Ortseingabe ist nicht vollständig", Do ("done Was?"));
		}
	}
}
