// Stand-in for XLabs.Forms.Controls.ExtendedEntry (XLabs.Forms package): an Entry, with no member the app calls.
using Xamarin.Forms;

namespace XLabs.Forms.Controls
{
	public class ExtendedEntry : Entry
	{
	}
}
