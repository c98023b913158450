/*
 * Abstracts opening the general settings through one parameterless call.
 */
namespace NotfallApp
{
	public interface ISettingsProvider
	{
		void ShowGeneralSettings();
	}
}
