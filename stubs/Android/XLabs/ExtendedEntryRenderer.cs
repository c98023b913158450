// Stand-in for XLabs.Forms.Controls.ExtendedEntryRenderer (XLabs.Forms for Android): the entry
// renderer XLabs registers for ExtendedEntry; here it adds nothing to the stock one.
using Xamarin.Forms.Platform.Android;

namespace XLabs.Forms.Controls
{
	public class ExtendedEntryRenderer : EntryRenderer
	{
		public ExtendedEntryRenderer () { }
	}
}
