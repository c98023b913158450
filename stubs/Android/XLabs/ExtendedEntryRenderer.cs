// Stand-in for XLabs.Forms.Controls.ExtendedEntryRenderer (XLabs.Forms for Android): the entry
// renderer XLabs registers for ExtendedEntry; here it adds nothing to the stock one.
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer (typeof (XLabs.Forms.Controls.ExtendedEntry), typeof (XLabs.Forms.Controls.ExtendedEntryRenderer))]

namespace XLabs.Forms.Controls
{
	public class ExtendedEntryRenderer : EntryRenderer
	{
		public ExtendedEntryRenderer () { }
	}
}
