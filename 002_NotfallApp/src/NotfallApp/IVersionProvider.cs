/*
 * Abstracts reading the version number as a string through one call.
 */
namespace NotfallApp
{
	public interface IVersionProvider
	{
		string GetVersionNumber();
	}
}
