using Xunit;

namespace NotfallApp.Tests
{
	public class RendererTests : PhoneTest
	{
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
