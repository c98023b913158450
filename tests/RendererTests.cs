/*
 * Checks how the rendered screen reflects the app: the action bar title follows the current tab,
 * and the keyboard action starts a search.
 */
using Xunit;

namespace NotfallApp.Tests
{
	public class RendererTests : PhoneTest
	{
		[Fact]
		public void TheActionBarShowsTheTitleOfTheNavigationsCurrentPage ()
		{
			Assert.Contains ("action bar: Notfall-Hotlines\n", Start ());
			Assert.Contains ("action bar: Mehr\n", Do ("tab 4"));
		}

		[Fact]
		public void TheKeyboardActionOfASearchFieldStartsTheSearch ()
		{
			Start ();
			Do ("tap Suchen");
			Do ("type Was? Apotheke");
			// The done action on the Was? field runs the same check as the Suchen button.
			Assert.Contains ("!! Die Ortseingabe ist nicht vollständig", Do ("done Was?"));
		}
	}
}
