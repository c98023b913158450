// Stand-in for Android.Widget's layouts (Mono.Android): LinearLayout, RadioGroup (keeps the checked
// id and raises CheckedChange), RelativeLayout, and ImageView (keeps its drawable's name).
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation { Horizontal = 0, Vertical = 1 }

	public enum LayoutRules { CenterInParent = 13 }

	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }

		public Orientation Orientation { get; set; }
	}

	public class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context) { }

		public int CheckedRadioButtonId { get; private set; } = -1;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		/// <summary>Checks the button with this id (the tap of a segment), unchecking the others.</summary>
		public void Check (int id)
		{
			if (id != -1 && id == CheckedRadioButtonId)
				return;
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i) is CompoundButton b)
					b.Checked = b.Id == id;
			CheckedRadioButtonId = id;
			CheckedChange?.Invoke (this, new CheckedChangeEventArgs (id));
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (int checkedId) { CheckedId = checkedId; }

			public int CheckedId { get; }
		}

		public new class LayoutParams : LinearLayout.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public partial class LinearLayout
	{
		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }

		public GravityFlags Gravity { get; private set; }

		public void SetGravity (GravityFlags gravity) { Gravity = gravity; }

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int w, int h) : base (w, h) { }

			public System.Collections.Generic.List<LayoutRules> Rules { get; } = new System.Collections.Generic.List<LayoutRules> ();

			public void AddRule (LayoutRules verb) { Rules.Add (verb); }
		}
	}

	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }

		public string Drawable { get; private set; }
		public ScaleType Scale { get; private set; }

		/// <summary>
		/// Keeps the resource's name as text; Android's ImageView loads a Drawable from the id.
		/// </summary>
		public void SetImageResource (int resId) { Drawable = StandIn.App.Name (resId, "drawable"); }
		public void SetScaleType (ScaleType scaleType) { Scale = scaleType; }

		public sealed class ScaleType : Java.Lang.Object
		{
			public static ScaleType FitStart { get; } = new ScaleType ();
		}
	}

	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text) { this.text = text; }

		/// <summary>
		/// Context and duration are ignored.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		/// <summary>
		/// Prints a TOAST line to Console.Out instead of showing a popup as Android does.
		/// </summary>
		public void Show () { Console.Out.WriteLine ("TOAST " + text); }
	}
}
