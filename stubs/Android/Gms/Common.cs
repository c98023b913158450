// Stand-in for Google Play Services Basement (Xamarin.GooglePlayServices.Basement): whether Play
// Services are present comes from the device state.
using Android.Content;

namespace Android.Gms.Common
{
	public static class ConnectionResult
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
	}

	public class GoogleApiAvailability : Java.Lang.Object
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		public int IsGooglePlayServicesAvailable (Context context)
		{
			return StandIn.Device.Current.PlayServices ? ConnectionResult.Success : ConnectionResult.ServiceMissing;
		}

		public bool IsUserResolvableError (int errorCode) => errorCode == ConnectionResult.ServiceMissing;

		public string GetErrorString (int errorCode) => errorCode == ConnectionResult.ServiceMissing ? "SERVICE_MISSING" : "SUCCESS";
	}
}

namespace Android.Gms.Common.Apis
{
	public class ApiException : Java.Lang.Exception
	{
	}
}

namespace Android.Gms.Extensions
{
	/// <summary>Play Services tasks are plain .NET tasks here, so there is nothing to convert.</summary>
	public static class TasksExtensions
	{
	}
}
