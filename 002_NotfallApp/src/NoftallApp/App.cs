using NotfallApp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// The XAML is compiled and checked at build time (XamlC).
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

namespace NoftallApp
{
	/// <summary>
	/// The app: the styles the pages' XAML asks for and the four tabs, each in its own navigation.
	/// </summary>
	public class App : Application
	{
		/// <summary>
		/// Screen width in device-independent units, set by the platform before the app starts.
		/// </summary>
		public static int ScreenWidth;

		public App()
		{
			var tabButton = new Style(typeof(Label))
			{
				Setters =
				{
					new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
					new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold },
					new Setter { Property = Label.TextColorProperty, Value = Color.Black },
					new Setter { Property = View.MarginProperty, Value = new Thickness(0, 10) }
				}
			};
			Resources = new ResourceDictionary
			{
				{ "MainColor", NotfallAppConstants.ColorYellow },
				{ "BackgroundColor", Color.White },
				{ "MarginMain", new Thickness(10, 0) },
				{ "LogoStyle", new Style(typeof(Image))
					{
						Setters =
						{
							new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("logo.png") },
							new Setter { Property = VisualElement.HeightRequestProperty, Value = 40.0 },
							new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End }
						}
					} },
				{ "PaddinglessTabButton", new Style(typeof(ContentView)) { Setters = { new Setter { Property = Layout.PaddingProperty, Value = new Thickness(0) } } } },
				{ "TabButton", tabButton },
				{ "DisabledTeilnehmerSearchLabel", new Style(typeof(Label)) { BasedOn = tabButton, Setters = { new Setter { Property = Label.TextColorProperty, Value = Color.Gray } } } },
				{ "LabelTitle", new Style(typeof(Label))
					{
						Setters =
						{
							new Setter { Property = Label.FontSizeProperty, Value = NotfallAppConstants.FontSizeLarge },
							new Setter { Property = Label.TextColorProperty, Value = Color.Black }
						}
					} }
			};

			var tabs = new TabbedPage();
			foreach (Page page in new Page[] { new HotlinesPage(), new NextToYouPage(), new SendPositionPage(), new MorePage() })
				tabs.Children.Add(new NavigationPage(page) { Title = page.Title, IconImageSource = page.IconImageSource });
			MainPage = tabs;
		}
	}
}
