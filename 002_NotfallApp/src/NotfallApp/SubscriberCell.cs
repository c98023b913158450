/*
 * Builds a directory row from bindings only. Name, street, place and a distance/opening-hours line
 * sit in a stacked column, with a call button on the right. All values come from the cell's
 * binding context by property name.
 */
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A row of a directory entry (SubscriberCellViewModel): name, address, distance and opening hours,
	/// and a call button when the row has an action.
	/// </summary>
	public class SubscriberCell : ViewCell
	{
		public SubscriberCell()
		{
			var name = new Label { FontAttributes = FontAttributes.Bold };
			name.SetBinding(Label.TextProperty, "Name");
			var street = new Label();
			street.SetBinding(Label.TextProperty, "Street");
			var place = new Label();
			place.SetBinding(Label.TextProperty, "Place");
			var distance = new Label();
			distance.SetBinding(Label.TextProperty, "Distance");
			var openingHours = new Label();
			openingHours.SetBinding(Label.TextProperty, "OpeningHours");

			var call = new Button { Text = "Anrufen", VerticalOptions = LayoutOptions.Center };
			// The call button runs the item's TappedCommand and is hidden while HasAction is
			// false.
			call.SetBinding(Button.CommandProperty, "TappedCommand");
			call.SetBinding(VisualElement.IsVisibleProperty, "HasAction");

			var grid = new Grid { Padding = new Thickness(10, 5) };
			// The text column takes the remaining width. The Auto column fits the button.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			// Distance and opening hours share one horizontal line under the address.
			grid.Children.Add(new StackLayout { Spacing = 0, Children = { name, street, place, new StackLayout { Orientation = StackOrientation.Horizontal, Children = { distance, openingHours } } } }, 0, 0);
			grid.Children.Add(call, 1, 0);
			View = grid;
		}
	}
}
