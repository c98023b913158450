using System.Linq;

using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.Util;

namespace NotfallApp.Droid
{
    /// <summary>
    /// Receives fused location updates, logs them and hands them to MapProvider's callbacks.
    /// </summary>
    public class FusedLocationProviderCallback : LocationCallback
    {
        readonly MainActivity activity;
        public FusedLocationProviderCallback(MainActivity activity)
        {
            this.activity = activity;
        }

        public override void OnLocationAvailability(LocationAvailability locationAvailability)
        {
            Log.Debug("FusedLocationProviderCallback", "IsLocationAvailable: {0}", locationAvailability.IsLocationAvailable);
        }

        public override void OnLocationResult(LocationResult result)
        {
            // A result can hold several locations. Only the first one is logged and handed on.
            if (result.Locations.Any())
            {
                var location = result.Locations.First();
                Log.Debug("FusedLocationProviderCallback", "The latitude is :" + location.Latitude);
                ((MapProvider)Xamarin.Forms.DependencyService.Get<IMapProvider>()).OnLocationChanged(location);
            }
            else
            {
                Log.Debug("FusedLocationProviderCallback", "No locations to work with.");
            }
        }
    }
}
