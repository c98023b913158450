using Xunit;

namespace NotfallApp.Tests
{
	public class LocationTests : PhoneTest
	{
		// MapProvider reads the fused client with Play Services, else the LocationManager; the permission is asked for
		// on the first read and its grant goes through RefreshLocation; later fixes reach the map's registered callback.
		[Theory]
		[InlineData (true)]
		[InlineData (false)]
		public void TheHitListMapFollowsTheDevicePositionOnceTheLocationPermissionIsGranted (bool playServices)
		{
			Start (d => d ["playServices"] = playServices);
			Do ("tab 2");
			Assert.Contains ("map: centre 50.9413,6.9583, me 50.9413,6.9583", Do ("tap Apotheken"));
			Assert.Contains ("PERMISSION REQUEST android.permission.ACCESS_COARSE_LOCATION, android.permission.ACCESS_FINE_LOCATION", Output);
			Assert.Contains ("map: centre 50.9500,6.9700, me 50.9500,6.9700", Do ("location 50.95 6.97"));
		}

		// Without Play Services the LocationManager reports the provider off (at start, or later through its listener):
		// a category then gives an alert instead of the hit list.
		[Theory]
		[InlineData (false)]
		[InlineData (true)]
		public void WithLocationOffACategoryGivesAnAlert (bool turnedOffLater)
		{
			Start (d => { d ["playServices"] = false; d ["location"] ["enabled"] = turnedOffLater; });
			if (turnedOffLater)
				Do ("location off");
			Do ("tab 2");

			var screen = Do ("tap Apotheken");
			Assert.Contains ("!! Error: Diese Funktion ist leider nicht möglich, da die Standortbestimmung für diese App nicht freigegeben wurde!", screen);
			Assert.Contains ("== In der Nähe ==", Do ("yes"));
		}

		[Fact]
		public void ADeniedLocationPermissionIsToldAndTheHitListOffersARetry ()
		{
			Start (d => d ["permissions"] ["answer"] = "deny");
			Do ("tab 2");
			var screen = Do ("tap Apotheken");
			Assert.Contains ("TOAST Der Zugriff auf den Ortung wurde verweigert.", Output);
			Assert.Contains ("!! Error: Schlechte Internetverbindung oder kein gültiges GPS Signal. Probieren Sie es nochmal!", screen);
			Assert.Contains ("yes / answer 1: Wiederholen", screen);
		}
	}
}
