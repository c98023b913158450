using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// The header menu: the pages no tab shows (Erste Hilfe, Karte, Favoriten).
	/// </summary>
	public class NotfallAppMenu : ContentView
	{
		public NotfallAppMenu()
		{
			var menu = new StackLayout { Spacing = 0 };
			menu.Children.Add(MenuButton("Erste Hilfe", () => new FirstAidPage()));
			menu.Children.Add(MenuButton("Karte", () => new MapPage()));
			menu.Children.Add(MenuButton("Favoriten", () => new FavoritesPage()));
			Content = menu;
		}

		Button MenuButton(string text, System.Func<Page> createPage)
		{
			var button = new Button { Text = text };
			button.Clicked += (sender, e) => Navigation.PushAsync(createPage());
			return button;
		}
	}

	/// <summary>
	/// The header's navigation: a home button, shown when IsHomeVisible, that goes back to the tab's
	/// first page.
	/// </summary>
	public class NotfallAppNavBar : ContentView
	{
		public static readonly BindableProperty IsHomeVisibleProperty = BindableProperty.Create("IsHomeVisible", typeof(bool), typeof(NotfallAppNavBar), true);

		public bool IsHomeVisible
		{
			get { return (bool)GetValue(IsHomeVisibleProperty); }
			set { SetValue(IsHomeVisibleProperty, value); }
		}

		public NotfallAppNavBar()
		{
			var home = new Button { Text = "Start" };
			home.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHomeVisible", source: this));
			home.Clicked += (sender, e) => Navigation.PopToRootAsync();
			Content = home;
		}
	}

	/// <summary>
	/// The thin bar in the app's colour above a page's header.
	/// </summary>
	public class NotfallAppButtonBar : ContentView
	{
		public NotfallAppButtonBar()
		{
			BackgroundColor = NotfallAppConstants.ColorYellow;
			HeightRequest = 5;
		}
	}
}
