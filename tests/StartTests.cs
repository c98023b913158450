using Xunit;

namespace NotfallApp.Tests
{
	public class StartTests : PhoneTest
	{
		[Fact]
		public void TheLauncherActivityShowsTheFourTabsAndTracksTheFirstPage ()
		{
			var screen = Start ();

			Assert.Contains ("tabs: 1 Notfall-Hotlines* | 2 In der Nähe | 3 Standort senden | 4 Mehr", screen);
			Assert.Contains ("I/Torvarel: dispatch view \"notfall-app.notfall_hotline\" {wipe_code=Notfall-Hotline, ivw_code=Notfall}", Output);
		}
	}
}
