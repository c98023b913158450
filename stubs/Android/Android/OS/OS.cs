// Stand-in for Android.OS (Mono.Android): Bundle, IParcelable, Build.VERSION (SDK level from the
// device state) and Looper.
using System.Collections.Generic;

namespace Android.OS
{
	public interface IParcelable : Android.Runtime.IJavaObject
	{
	}

	public class Bundle : Java.Lang.Object
	{
	}

	public class Looper : Java.Lang.Object
	{
		public static Looper MainLooper { get; } = new Looper ();
		public static Looper MyLooper () => MainLooper;
	}

	public enum BuildVersionCodes { M = 23, O = 26, P = 28 }

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => (BuildVersionCodes)StandIn.Device.Current.SdkInt;
		}
	}
}
