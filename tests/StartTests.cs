/*
 * Checks the launcher screen: four tabs with the first one selected. Each page logs its view
 * dispatch when it is shown.
 */
using Xunit;

namespace NotfallApp.Tests
{
	public class StartTests : PhoneTest
	{
		[Fact]
		public void TheLauncherActivityShowsTheFourTabsAndTracksTheFirstPage ()
		{
			var screen = Start ();

			// The asterisk marks the selected tab, and launching already logs the first page's
			// view.
			Assert.Contains ("tabs: 1 Notfall-Hotlines* | 2 In der Nähe | 3 Standort senden | 4 Mehr", screen);
			Assert.Contains ("I/Torvarel: dispatch view \"notfall-app.notfall_hotline\" {wipe_code=Notfall-Hotline, ivw_code=Notfall}", Output);

			// Every tab's page tracks its view when shown.
			Do ("tab 2");
			Do ("tab 3");
			Do ("tab 4");
			foreach (var view in new[] { "in der naehe\" {wipe_code=In der Naehe, ivw_code=InderNaehe}", "standort_versenden\" {wipe_code=Standort-senden, ivw_code=Standort}", "mehr\" {wipe_code=Informationen, ivw_code=Informationen}" })
				Assert.Contains ("I/Torvarel: dispatch view \"notfall-app." + view, Output);
		}
	}
}
