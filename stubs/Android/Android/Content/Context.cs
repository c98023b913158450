// Stand-in for Android.Content.Context (Mono.Android): the app's view of the device.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object
	{
		public const string LocationService = "location";
		public const string LayoutInflaterService = "layout_inflater";

		static readonly ApplicationInfo applicationInfo = new ApplicationInfo ();

		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case LocationService: return Android.Locations.LocationManager.Instance;
			case LayoutInflaterService: return new Android.Views.LayoutInflater (this);
			// Only these two names are known; any other gives null here, where Android returns the
			// matching service.
			default: return null;
			}
		}

		public virtual AssetManager Assets => new AssetManager ();
		public virtual ContentResolver ContentResolver => new ContentResolver ();
		public virtual PackageManager PackageManager => new PackageManager ();
		public virtual string PackageName => StandIn.App.PackageName;
		public virtual Resources Resources => Resources.System;
		public virtual Context ApplicationContext => Android.App.Application.Context;
		public virtual ApplicationInfo ApplicationInfo => applicationInfo;

		/// <summary>An intent leaving the app: printed with its data, as the phone would open another app.</summary>
		public virtual void StartActivity (Intent intent)
		{
			// Prints the intent instead of starting an activity.
			Console.Out.WriteLine (intent.ToString ());
		}

		public virtual void StartActivities (Intent[] intents)
		{
			foreach (var intent in intents)
				StartActivity (intent);
		}
	}
}
