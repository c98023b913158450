/*
 * Shows a list of first-aid entries. The top level uses the static source and has a filter bar. A
 * group entry pushes another FirstAidPage with its ChildElements and no filter bar. A leaf entry
 * pushes its FirstAidDetailPage.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// The first-aid topics (StaticFirstAidSource), filtered by FirstAidFilter on the top level. A group
	/// opens its topics, a topic its FirstAidDetailPage (which shows the ASB notice).
	/// </summary>
	public class FirstAidPage : NotfallAppPage
	{
		readonly AbsoluteLayout _mainLayout = new AbsoluteLayout();
		readonly ListView _listView = new ListView { ItemTemplate = new DataTemplate(typeof(FirstAidCell)) };
		readonly List<FirstAidCellViewModel> _source;

		public FirstAidPage(string title = "Erste Hilfe", List<FirstAidCellViewModel> source = null)
			: base(false)
		{
			NavigationPage.SetBackButtonTitle(this, "");
			Title = title;
			// A null source marks the top level. Only then does the filter bar below appear.
			_source = source ?? NotfallAppConstants.StaticFirstAidSource;
			_listView.ItemsSource = _source;
			_listView.ItemTapped += OnItemTapped;

			var layout = new StackLayout { Spacing = 0 };
			if (source == null)
			{
				var filters = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
				filters.Children.Add(FilterButton("Alle", null));
				// "Alle" plus one button per listed FirstAidFilter, labelled with the enum name.
				foreach (FirstAidFilter filter in new[] { FirstAidFilter.Notfall, FirstAidFilter.Wiederbelebung, FirstAidFilter.Verletzungen })
					filters.Children.Add(FilterButton(filter.ToString(), filter));
				layout.Children.Add(filters);
			}
			layout.Children.Add(_listView);

			_mainLayout.Children.Add(layout, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
			Content = _mainLayout;
		}

		Button FilterButton(string text, FirstAidFilter? filter)
		{
			var button = new Button { Text = text };
			// Every filter builds a new list from the full _source. Filters never stack, and
			// "Alle" restores the whole list.
			button.Clicked += (sender, e) => _listView.ItemsSource = filter == null ? _source : _source.Where(item => item.Type == filter.Value).ToList();
			return button;
		}

		void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			var item = (FirstAidCellViewModel)e.Item;
			// Cleared before navigating so the row can be tapped again on return.
			_listView.SelectedItem = null;
			// Example: a group named "Notfall" opens a page titled "Notfall" that lists its child
			// entries.
			if (item.IsGroup)
				Navigation.PushAsync(new FirstAidPage(item.Name, item.ChildElements));
			else
				Navigation.PushAsync(new FirstAidDetailPage(item.Name, item));
		}

		public override AbsoluteLayout GetLayout()
		{
			return _mainLayout;
		}

		protected override double GetGlobalSearchMarginTop()
		{
			return 0;
		}

		protected override double GetGlobalSearchMarginBottom()
		{
			return 0;
		}

		protected override double GetGlobalSearchExtraWidth()
		{
			return 0;
		}
	}
}
