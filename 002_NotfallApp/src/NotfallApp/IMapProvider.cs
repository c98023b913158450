/*
 * Abstracts location services: an awaitable last location, change callbacks filtered by a distance
 * in meters, a disabled-service check with a settable action, refresh, and map HTML.
 */
using System;
using System.Threading.Tasks;

namespace NotfallApp
{
	public interface IMapProvider
	{
		Task<NotfallAppLocation> LastLocation
		{
			get;
		}

		string GetMapSuiteHTML();

		void RegisterLocationChangeEvent(Action<NotfallAppLocation> onLocationChanged, int updateFilterInMeter);

		bool LocationServiceDisabled();

		Action LocationServiceDisabledAction { get; set; }

		void RefreshLocation();

		bool isIOS8();

	}
}
