// Stand-in for Android.Content.Res.Resources and AssetManager (Mono.Android): screen metrics from
// the device state, ids from the app's Resource class, assets from the app's Assets/ folder.
using System.IO;
using Android.Util;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources System = new Resources ();

		public DisplayMetrics DisplayMetrics {
			get {
				var screen = StandIn.Device.Current.Screen;
				return new DisplayMetrics { WidthPixels = screen.WidthPixels, Density = screen.Density };
			}
		}

		public int GetIdentifier (string name, string defType, string defPackage)
		{
			return StandIn.App.Identifier (name, defType);
		}
	}

	public class AssetManager : Java.Lang.Object
	{
		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (StandIn.App.Dir, "Assets", fileName));
		}
	}
}
