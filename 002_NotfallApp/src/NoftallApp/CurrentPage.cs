/*
 * Global mutable state for the current page's title and whether the logo is shown.
 */
namespace NoftallApp
{
	public static class CurrentPage
	{
		public static string CurrentPageTitle = string.Empty;
		public static bool LogoVisible = true;
	}
}
