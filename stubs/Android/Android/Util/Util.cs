// Stand-in for Android.Util (Mono.Android, apart from Log): IAttributeSet, DisplayMetrics, Base64,
// ComplexUnitType.
namespace Android.Util
{
	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public float Density { get; set; }
	}

	[System.Flags]
	public enum Base64Flags { Default = 0, NoWrap = 2 }

	public static class Base64
	{
		public static string EncodeToString (byte[] input, Base64Flags flags)
		{
			// Flags ignored: output never wraps, unlike Android's Default.
			return System.Convert.ToBase64String (input);
		}
	}

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }
}
