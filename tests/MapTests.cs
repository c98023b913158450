/*
 * Checks that the map on the second tab centres on the device, and that after Mein Standort it
 * follows a new position and sends a view tracking event.
 */
using Xunit;

namespace NotfallApp.Tests
{
	public class MapTests : PhoneTest
	{
		[Fact]
		public void TheMapIsCentredOnTheDevicesPositionAndFollowsIt ()
		{
			Start ();
			Do ("tab 2");
			var screen = Do ("tap Karte");
			Assert.Contains ("== Karte", screen);
			Assert.Contains ("map: centre 50.9413,6.9583, me 50.9413,6.9583", screen);

			Do ("location 50.7372 7.1020");
			Assert.Contains ("map: centre 50.7372,7.1020, me 50.7372,7.1020", Do ("tap Mein Standort"));
			Assert.Contains ("dispatch view \"notfall-app.karte_groß\" {wipe_code=Karte, ivw_code=Karte}", Output);
		}
	}
}
