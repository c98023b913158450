/*
 * RadioButton subclass used as one segment. The one- and two-argument constructors chain into the
 * three-argument one with a fixed default style value. Initialize has an empty body.
 */
using Android.Content;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Util;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace NotfallApp.Droid
{
	public class SegmentedControlButton : Android.Widget.RadioButton
	{
		public SegmentedControlButton(Context context) : this(context, null) 
		{
		}

		public SegmentedControlButton(Context context, IAttributeSet attributes) : 
		this(context, attributes, 2130772368) 
		{
		}

		public SegmentedControlButton (Context context, IAttributeSet attributes, int defStyle) : 
			base (context, attributes, defStyle) 
		{
			Initialize (attributes, defStyle);
		}

		private void Initialize(IAttributeSet attributes, int defStyle){
		}
	}
}
