// Stand-in for Android.Views.Window, LayoutInflater and GravityFlags (Mono.Android). The inflater
// builds a layout's root view from Resources/layout/<name>.xml beside the built app.
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
	[Flags]
	public enum SoftInput { AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32 }

	[Flags]
	public enum GravityFlags { NoGravity = 0, Top = 48, Bottom = 80, Left = 3, Right = 5, Center = 17 }

	public class Window : Java.Lang.Object
	{
		public SoftInput SoftInputMode { get; private set; }

		public void SetSoftInputMode (SoftInput mode) { SoftInputMode = mode; }
	}

	public class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;

		public LayoutInflater (Context context) { this.context = context; }

		/// <summary>The layout's root element names the view class (an app class or an Android.Widget one).</summary>
		public View Inflate (int resource, ViewGroup root)
		{
			var file = StandIn.App.ResourceFile (resource, "layout", ".xml");
			if (file == null)
				throw new InvalidOperationException ("Resource not found: layout " + resource);
			var name = XElement.Load (file).Name.LocalName;
			var type = StandIn.App.Assembly?.GetType (name) ?? typeof (View).Assembly.GetType ("Android.Widget." + name) ?? typeof (View).Assembly.GetType ("Android.Views." + name);
			var view = (View)Activator.CreateInstance (type, context, null);
			root?.AddView (view);
			return view;
		}
	}
}
