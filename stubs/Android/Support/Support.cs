// Stand-in for the Android support library bindings (Xamarin.Android.Support.*): runtime
// permissions answered from the device state, and the names the code imports.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.App
{
	public static class ActivityCompat
	{
		/// <summary>Asks the user (the device state's answer or the host's prompt) and reports through OnRequestPermissionsResult.</summary>
		public static void RequestPermissions (Activity activity, string[] permissions, int requestCode)
		{
			System.Console.Out.WriteLine ("PERMISSION REQUEST " + string.Join (", ", permissions));
			StandIn.MainLoop.Post (() => {
				bool granted = StandIn.Device.Current.Request (permissions);
				var results = new Permission [permissions.Length];
				for (int i = 0; i < results.Length; i++)
					results [i] = granted ? Permission.Granted : Permission.Denied;
				activity.OnRequestPermissionsResult (requestCode, permissions, results);
			});
		}
	}
}

namespace Android.Support.V4.Content
{
	public static class ContextCompat
	{
		public static Permission CheckSelfPermission (Context context, string permission)
		{
			return StandIn.Device.Current.IsGranted (permission) ? Permission.Granted : Permission.Denied;
		}
	}
}

namespace Android.Support.V4.Graphics.Drawable
{
	public static class DrawableCompat
	{
	}
}

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.App.Activity
	{
	}
}

namespace Android.Support.V7.Widget
{
	public class Toolbar : Android.Views.ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
	}
}

namespace Android.Support.Design.Widget
{
	public class TabLayout : Android.Views.ViewGroup
	{
		public TabLayout (Context context) : base (context) { }
	}
}
