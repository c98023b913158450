// Stand-in for Android.Locations (Mono.Android): the platform location service, answering from the
// device state's location (one "gps" provider, enabled while location is on).
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
	public enum Accuracy { NoRequirement = 0, Fine = 1, Coarse = 2 }

	public enum Power { NoRequirement = 0, Low = 1, Medium = 2, High = 3 }

	public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

	public class Criteria : Java.Lang.Object
	{
		public Accuracy Accuracy { get; set; }
		public Power PowerRequirement { get; set; }
		public bool SpeedRequired { get; set; }
		public bool AltitudeRequired { get; set; }
		public bool BearingRequired { get; set; }
		public bool CostAllowed { get; set; }
	}

	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }

		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }

		/// <summary>The device's position, or null while location is off.</summary>
		internal static Location Current (string provider)
		{
			var l = StandIn.Device.Current.Location;
			return l.Enabled ? new Location (provider) { Latitude = l.Latitude, Longitude = l.Longitude } : null;
		}
	}

	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras);
	}

	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		internal static readonly LocationManager Instance = new LocationManager ();
		class Request { public ILocationListener Listener; public float MinDistance; public Location LastSent; }
		readonly List<Request> requests = new List<Request> ();

		LocationManager ()
		{
			StandIn.Device.LocationChanged += () => StandIn.MainLoop.Post (Update);
		}

		bool Enabled => StandIn.Device.Current.Location.Enabled;

		public string GetBestProvider (Criteria criteria, bool enabledOnly)
		{
			// Criteria is ignored and gps is the only provider; Android matches its providers
			// against the criteria.
			return Enabled || !enabledOnly ? GpsProvider : null;
		}

		public Location GetLastKnownLocation (string provider)
		{
			return provider == GpsProvider ? Location.Current (provider) : null;
		}

		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener)
		{
			// minTime is ignored; Android spaces updates by it.
			requests.Add (new Request { Listener = listener, MinDistance = minDistance, LastSent = Location.Current (provider) });
		}

		/// <summary>Tells the listeners of a new position (farther than their minimum distance) or of the switch.</summary>
		void Update ()
		{
			var now = Location.Current (GpsProvider);
			foreach (var r in requests.ToArray ()) {
				// When location turns back on, only OnLocationChanged is called, not
				// OnProviderEnabled as on Android; OnStatusChanged is never called.
				if (now == null) {
					r.LastSent = null;
					r.Listener.OnProviderDisabled (GpsProvider);
				}
				else if (r.LastSent == null || Distance (r.LastSent, now) >= r.MinDistance)
					r.Listener.OnLocationChanged (r.LastSent = now);
			}
		}

		static double Distance (Location a, Location b)
		{
			double rad = System.Math.PI / 180, dLat = (b.Latitude - a.Latitude) * rad, dLon = (b.Longitude - a.Longitude) * rad;
			double h = System.Math.Pow (System.Math.Sin (dLat / 2), 2) + System.Math.Cos (a.Latitude * rad) * System.Math.Cos (b.Latitude * rad) * System.Math.Pow (System.Math.Sin (dLon / 2), 2);
			return 2 * 6371000 * System.Math.Asin (System.Math.Sqrt (h));
		}
	}
}
