/*
 * One carousel page of hit-list data: name, street and distance, bound by property name to the
 * page's binding context.
 */
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A carousel page of the hit list (POIBubbleViewModel); a tap opens the entry.
	/// </summary>
	public class POIBubbleView : ContentView
	{
		public POIBubbleView()
		{
			var name = new Label { FontAttributes = FontAttributes.Bold };
			name.SetBinding(Label.TextProperty, "Name");
			var street = new Label();
			street.SetBinding(Label.TextProperty, "Street");
			var distance = new Label();
			distance.SetBinding(Label.TextProperty, "Distance");

			var tap = new TapGestureRecognizer();
			// The tap runs the bound item's TappedCommand. An item without that property does
			// nothing on tap.
			tap.SetBinding(TapGestureRecognizer.CommandProperty, "TappedCommand");
			var frame = new Frame { BackgroundColor = Color.White, Padding = 10, Content = new StackLayout { Spacing = 0, Children = { name, street, distance } } };
			frame.GestureRecognizers.Add(tap);
			// Outer padding leaves a gap between neighbouring carousel pages.
			Padding = 5;
			Content = frame;
		}
	}
}
