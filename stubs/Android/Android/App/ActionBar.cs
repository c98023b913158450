// Stand-in for Android.App.ActionBar (Mono.Android): keeps what the renderers set on it (custom
// view, icon, up indicator, flags, stacked background, tabs).
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.App
{
	public class ActionBar : Java.Lang.Object
	{
		public View CustomView { get; private set; }
		public Drawable Icon { get; private set; }
		public Drawable StackedBackground { get; private set; }
		public string HomeAsUpIndicator { get; private set; }
		public bool HomeButtonEnabled { get; private set; }
		public bool DisplayHomeAsUp { get; private set; }
		public bool DisplayShowCustom { get; private set; }
		public bool DisplayShowTitle { get; private set; } = true;
		public string Title { get; set; }
		public List<Tab> Tabs { get; } = new List<Tab> ();

		public void SetIcon (Drawable icon) { Icon = icon; }
		public void SetHomeButtonEnabled (bool enabled) { HomeButtonEnabled = enabled; }
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { DisplayHomeAsUp = showHomeAsUp; }
		public void SetHomeAsUpIndicator (int resId) { HomeAsUpIndicator = StandIn.App.Name (resId, "drawable"); }
		public void SetDisplayShowCustomEnabled (bool showCustom) { DisplayShowCustom = showCustom; }
		public void SetDisplayShowTitleEnabled (bool showTitle) { DisplayShowTitle = showTitle; }
		public void SetStackedBackgroundDrawable (Drawable d) { StackedBackground = d; }

		public void SetCustomView (View view, LayoutParams layoutParams)
		{
			view.LayoutParameters = layoutParams;
			CustomView?.DispatchAttachedToWindow (false);
			CustomView = view;
			view.DispatchAttachedToWindow (true);
		}

		/// <summary>
		/// An index at or past the end gives null in this stub, while Android's action bar
		/// implementation throws an IndexOutOfBoundsException.
		/// </summary>
		public Tab GetTabAt (int index) => index < Tabs.Count ? Tabs [index] : null;

		public class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}

		public class Tab : Java.Lang.Object
		{
			public View CustomView { get; private set; }
			public string Text { get; set; }

			public Tab SetCustomView (View view) { CustomView = view; return this; }
		}
	}
}
