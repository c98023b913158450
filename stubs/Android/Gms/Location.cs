// Stand-in for Google Play Services Location (Xamarin.GooglePlayServices.Location): the fused
// location provider, answering from the device state's location; requested updates are delivered
// on the main loop at once and whenever the host moves the device, switches location or a location
// permission is granted; nothing is delivered without a location permission.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Android.Gms.Location
{
	public class LocationRequest : Java.Lang.Object
	{
		public const int PriorityHighAccuracy = 100;

		public LocationRequest SetPriority (int priority) => this;
		public LocationRequest SetInterval (long millis) => this;
		public LocationRequest SetFastestInterval (long millis) => this;
	}

	public class LocationAvailability : Java.Lang.Object
	{
		public bool IsLocationAvailable { get; internal set; }
	}

	public class LocationResult : Java.Lang.Object
	{
		public IList<Android.Locations.Location> Locations { get; internal set; }
	}

	public class LocationCallback : Java.Lang.Object
	{
		public virtual void OnLocationAvailability (LocationAvailability locationAvailability) { }
		public virtual void OnLocationResult (LocationResult result) { }
	}

	public static class LocationServices
	{
		public static FusedLocationProviderClient GetFusedLocationProviderClient (Activity activity) => new FusedLocationProviderClient ();
	}

	public class FusedLocationProviderClient : Java.Lang.Object
	{
		readonly List<LocationCallback> callbacks = new List<LocationCallback> ();

		internal FusedLocationProviderClient ()
		{
			StandIn.Device.LocationChanged += () => StandIn.MainLoop.Post (() => callbacks.ToList ().ForEach (Deliver));
		}

		static Android.Locations.Location Current => Android.Locations.Location.Current ("fused");

		public Task<Android.Locations.Location> GetLastLocationAsync () => Task.FromResult (Current);

		public Task RequestLocationUpdatesAsync (LocationRequest request, LocationCallback callback)
		{
			callbacks.Add (callback);
			StandIn.MainLoop.Post (() => Deliver (callback));
			return Task.CompletedTask;
		}

		static void Deliver (LocationCallback callback)
		{
			// Nothing reaches the app before it holds a location permission.
			var granted = StandIn.Device.Current.Permissions.Granted;
			if (!granted.Contains (Manifest.Permission.AccessFineLocation) && !granted.Contains (Manifest.Permission.AccessCoarseLocation))
				return;
			var now = Current;
			callback.OnLocationAvailability (new LocationAvailability { IsLocationAvailable = now != null });
			if (now != null)
				callback.OnLocationResult (new LocationResult { Locations = new List<Android.Locations.Location> { now } });
		}
	}
}
