/*
 * A static page with the app name and the version string from the platform's IVersionProvider.
 */
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// Shows the app's version number as the platform reports it.
	/// </summary>
	public class VersionInfoPage : NotfallAppPage
	{
		readonly AbsoluteLayout _mainLayout = new AbsoluteLayout();

		public VersionInfoPage()
			: base(false)
		{
			NavigationPage.SetBackButtonTitle(this, "");
			Title = "Version";
			// DependencyService.Get returns null when no IVersionProvider is registered, and this
			// line then throws.
			var info = new StackLayout
			{
				Padding = 20,
				Children =
				{
					new Label { Text = "NotfallApp", FontAttributes = FontAttributes.Bold },
					new Label { Text = "Version " + DependencyService.Get<IVersionProvider>().GetVersionNumber() }
				}
			};
			_mainLayout.Children.Add(info, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
			Content = _mainLayout;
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
