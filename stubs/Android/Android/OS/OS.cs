// Stand-in for Android.OS (Mono.Android): Bundle, IParcelable and Build.VERSION (SDK level from the
// device state).
namespace Android.OS
{
	public interface IParcelable : Android.Runtime.IJavaObject
	{
	}

	public class Bundle : Java.Lang.Object
	{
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
