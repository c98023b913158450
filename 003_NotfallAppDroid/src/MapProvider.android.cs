/*
 * Supplies location fixes and the map page to the shared code as its IMapProvider. The
 * constructor, RefreshLocation and RegisterLocationChangeEvent read the fused client from
 * MainActivity; when it is null they use a LocationManager with the best enabled provider for
 * fixed criteria. LastLocation returns the last known fix. On Android 6.0 and later it first
 * checks the fine-location permission, and if that is missing it requests permission and returns
 * null; MainActivity calls RefreshLocation after a grant. Subscribers are kept in an
 * EventHandlerList and called from OnLocationChanged, which both the listener path and the refresh
 * path use.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Gms.Location;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Xamarin.Forms;
using Android.Locations;
using Java.Interop;
using System.Threading.Tasks;
using Android.Util;
using IOPath = System.IO.Path;
using Xamarin;
using System.ComponentModel;

[assembly: Dependency(typeof(NotfallApp.Droid.MapProvider))]

namespace NotfallApp.Droid
{
    public class NotfallAppLocationUpdateEventArgs : EventArgs
    {
        public NotfallAppLocation Location;
    }

    public class MapProvider : Java.Lang.Object, Android.Locations.ILocationListener, IMapProvider
    {

        LocationManager _locationManager;
        string _locationProvider;

        private static readonly object LocationChangedEventKey = new object();

        /// <summary>
        /// Must match the case in MainActivity.OnRequestPermissionsResult that calls
        /// RefreshLocation after a grant.
        /// </summary>
        public const int RequestLocationId = 0;

        /// <summary>
        /// Coarse comes first, so grantResults[0] in MainActivity reports the coarse permission.
        /// </summary>
        readonly string[] PermissionsLocation =
        {
            Manifest.Permission.AccessCoarseLocation,
            Manifest.Permission.AccessFineLocation
        };

        public Task<NotfallAppLocation> LastLocation
        {
            get
            {
                // Below API 23, location permissions are granted at install time, so no runtime
                // check is made.
                if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.M)
                {
                    return GetLocation();
                }
                else
                {
                    return GetLocationCompat();

                }
            }
        }
        /// <summary>
        /// Set by OnProviderDisabled and cleared by the next OnLocationChanged;
        /// LocationServiceDisabled reports it.
        /// </summary>
        private bool _isLocationServiceDisabled = false;

        /// <summary>
        /// Get the last known location async
        /// </summary>
        private async Task<NotfallAppLocation> GetLocationCompat()
        {
            // Forms.Context must be the MainActivity, or this cast throws InvalidCastException.
            MainActivity mainActivity = (MainActivity)Forms.Context;

            // Only fine location is checked although both permissions are requested, so a
            // coarse-only grant does not pass.
            if (ContextCompat.CheckSelfPermission(mainActivity,
                Manifest.Permission.AccessFineLocation) == Permission.Granted)
            {
                return await GetLocation();
            }

            ActivityCompat.RequestPermissions(mainActivity, PermissionsLocation, RequestLocationId);

            // Without permission the caller gets null at once; a fix reaches subscribers later if
            // the user grants it and RefreshLocation runs.
            return null;
        }

        /// <summary>
        /// Pushes the last known fix to subscribers, from the fused client or the LocationManager.
        /// </summary>
        public async void RefreshLocation()
        {
            MainActivity mainActivity = (MainActivity)Forms.Context;
            fusedLocationProviderClient = mainActivity.GetFusedLocationProviderClient();

            if (fusedLocationProviderClient == null)
            {
                // Provider selection is redone on each refresh, so a provider enabled since
                // construction can be picked up.
                initlocationManager();
                Android.Locations.Location lastLocation = _locationManager.GetLastKnownLocation(_locationProvider);
                if (lastLocation != null)
                    this.OnLocationChanged(lastLocation);
            }
            else
            {
                // The fix goes to subscribers instead of being returned, and because the method is
                // async void, the caller is not told when that happens.
                Android.Locations.Location lastLocation = await fusedLocationProviderClient.GetLastLocationAsync();
                if (lastLocation != null)
                    this.OnLocationChanged(lastLocation);
            }
        }

        private FusedLocationProviderClient fusedLocationProviderClient;

        /// <summary>
        /// Handlers added under the same key are combined into one multicast delegate.
        /// </summary>
        protected EventHandlerList listEventDelegates = new EventHandlerList();

        private event EventHandler<NotfallAppLocationUpdateEventArgs> _onLocationChanged
        {
            add
            {
                listEventDelegates.AddHandler(LocationChangedEventKey, value);
            }
            remove
            {
                listEventDelegates.RemoveHandler(LocationChangedEventKey, value);
            }
        }

        public MapProvider()
        {
            MainActivity mainActivity = (MainActivity)Forms.Context;

            fusedLocationProviderClient = mainActivity.GetFusedLocationProviderClient();

            // The LocationManager is set up only without a fused client, so _locationManager stays
            // null on devices with Play Services.
            if (fusedLocationProviderClient == null)
            {
                initlocationManager();
            }
        }

        private void initlocationManager()
        {
            _locationManager = (LocationManager)Forms.Context.GetSystemService(Context.LocationService);
            Criteria criteriaForLocationService = new Criteria
            {
                Accuracy = Accuracy.Fine,
                PowerRequirement = Power.Low,
                SpeedRequired = true,
                AltitudeRequired = false,
                BearingRequired = false,
                CostAllowed = false
            };

            // With enabledOnly true, GetBestProvider returns null when no provider is enabled;
            // that is stored as an empty string, which RegisterLocationChangeEvent reports as a
            // disabled service.
            string bestProvider = _locationManager.GetBestProvider(criteriaForLocationService, true);

            if (!String.IsNullOrEmpty(bestProvider))
            {
                _locationProvider = bestProvider;
            }
            else
            {
                _locationProvider = String.Empty;
            }
        }
        /// <summary>
        /// Needs a non-null fused client; GetLocation calls it only in that case.
        /// </summary>
        private async Task<NotfallAppLocation> GetLastLocationFromDevice()
        {
            Android.Locations.Location location = await fusedLocationProviderClient.GetLastLocationAsync();
            if (location == null)
                return null;
            Log.Debug("Sample", "The latitude is " + location.Latitude);

            return location.ToNotfallAppLocation();
        }
        
        public string GetMapSuiteHTML()
        {
            string text;
            // Reads Map.html from the app's assets in full; disposing the reader also closes the
            // asset stream.
            using (var reader = new System.IO.StreamReader(Forms.Context.Assets.Open("Map.html")))
            {
                text = reader.ReadToEnd();
            }
            return text;
        }
        /// <summary>
        /// Invoked from OnProviderDisabled when set; while it is null, disabling only sets the
        /// flag.
        /// </summary>
        public Action LocationServiceDisabledAction { get; set; }

        /// <summary>
        /// Get the last known location
        /// </summary>
        private async Task<NotfallAppLocation> GetLocation()
        {

            // Chooses the source the same way RefreshLocation does, but returns the fix to the
            // caller instead of raising the event.
            if (fusedLocationProviderClient != null)
            {
                return await GetLastLocationFromDevice();
            }
            else
            {
                Android.Locations.Location location = _locationManager.GetLastKnownLocation(_locationProvider);

                if (location != null)
                    return location.ToNotfallAppLocation();
                else
                    return null;
            }
        }

        /// <summary>
        /// With Play Services the callback only receives the fused updates MainActivity requested,
        /// without the meter filter. Each call adds another handler, and earlier ones are never removed.
        /// </summary>
        public void RegisterLocationChangeEvent(Action<NotfallAppLocation> onLocationChanged, int updateFilterInMeter)
        {
            MainActivity mainActivity = (MainActivity)Forms.Context;
            fusedLocationProviderClient = mainActivity.GetFusedLocationProviderClient();

            // The lambda adapts the caller's Action to the event signature; no reference to it is
            // kept, so it cannot be removed.
            _onLocationChanged += (object sender, NotfallAppLocationUpdateEventArgs e) =>
            {
                onLocationChanged.Invoke(e.Location);
            };

            if (fusedLocationProviderClient == null)
            {
                // With no usable provider, the disabled path runs at once: it sets the flag and
                // calls LocationServiceDisabledAction.
                if (string.IsNullOrEmpty(_locationProvider))
                    OnProviderDisabled(_locationProvider);
                else
                {
                    // Minimum time is 0 ms and minimum distance is in meters: with
                    // updateFilterInMeter set to 50, a new fix arrives only after moving about 50
                    // m. Passing this routes updates to OnLocationChanged.
                    _locationManager.RequestLocationUpdates(
                        _locationProvider,
                        0,
                        updateFilterInMeter,
                        this);

                    // Pushes the cached fix right away so the new subscriber has a position before
                    // the first update.
                    Android.Locations.Location lastLocation = _locationManager.GetLastKnownLocation(_locationProvider);
                    if (lastLocation != null)
                        this.OnLocationChanged(lastLocation);
                }
            }
        }


        public bool LocationServiceDisabled()
        {
            return _isLocationServiceDisabled;
        }
        /// <summary>
        /// Does nothing while no handler has been registered, as when RefreshLocation or a fused
        /// update comes first.
        /// </summary>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            // Any fix counts as the service working again.
            _isLocationServiceDisabled = false;
            ((EventHandler<NotfallAppLocationUpdateEventArgs>)listEventDelegates[LocationChangedEventKey])?.Invoke(this,
           new NotfallAppLocationUpdateEventArgs()
           {
               Location = location.ToNotfallAppLocation()
           });
        }

        /// <summary>
        /// Called by LocationManager when the requested provider is switched off, and directly when
        /// no provider was found.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
            _isLocationServiceDisabled = true;
            if (LocationServiceDisabledAction != null)
            {
                LocationServiceDisabledAction();
            }
        }

        /// <summary>
        /// A provider coming back is not handled, so _isLocationServiceDisabled stays true until a
        /// fix arrives.
        /// </summary>
        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }

        public bool isIOS8()
        {
            return false;
        }
    }

    public static class LocationExtension
    {
        /// <summary>
        /// Copies only latitude and longitude; altitude, accuracy and time are dropped.
        /// </summary>
        public static NotfallAppLocation ToNotfallAppLocation(this Android.Locations.Location location){
            return new NotfallAppLocation
            {
                Longitude = location.Longitude,
                Latitude = location.Latitude
            };
        }
    }
}
