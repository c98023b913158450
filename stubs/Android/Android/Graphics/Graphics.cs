// Stand-in for Android.Graphics (Mono.Android): Color, Rect, PaintFlags, and Bitmap holding an
// image file's PNG bytes.
using System;
using System.Globalization;
using System.IO;

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int argb) { ToArgb = argb; }
		public Color (byte r, byte g, byte b, byte a) { ToArgb = a << 24 | r << 16 | g << 8 | b; }

		public int ToArgb { get; }
		public static Color Transparent => new Color (0);

		/// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
		public static Color ParseColor (string colorString)
		{
			var v = uint.Parse (colorString.Substring (1), NumberStyles.HexNumber);
			return new Color ((int)(colorString.Length == 7 ? v | 0xFF000000 : v));
		}

		public override string ToString () => "#" + ToArgb.ToString ("X8");
	}

	public class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;
	}

	[Flags]
	public enum PaintFlags { AntiAlias = 1, UnderlineText = 8, StrikeThruText = 16 }

	public class Bitmap : Java.Lang.Object
	{
		readonly byte[] png;

		public Bitmap (byte[] png) { this.png = png; }

		public sealed class CompressFormat : Java.Lang.Object
		{
			public static CompressFormat Png { get; } = new CompressFormat ();
		}

		/// <summary>Writes the image; only PNG files are held, so the quality is not used.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			stream.Write (png, 0, png.Length);
			return true;
		}
	}

	public static class BitmapFactory
	{
		/// <summary>The drawable's PNG beside the built app; null for an unknown id.</summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id)
		{
			var path = StandIn.App.ResourceFile (id, "drawable", ".png");
			return path == null ? null : new Bitmap (File.ReadAllBytes (path));
		}
	}
}
