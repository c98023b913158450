/*
 * Opens the platform's maps web page with the destination address in a full-page web view. The
 * load indicator stays up until the view reports that loading has finished.
 */
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// The route to an address, as the maps web page shows it (the URL of "startnavigation").
	/// </summary>
	public class RoutePage : NotfallAppPage
	{
		readonly AbsoluteLayout _mainLayout = new AbsoluteLayout();

		public RoutePage(string destinationAddress)
			: base(false)
		{
			NavigationPage.SetBackButtonTitle(this, "");
			Title = "Route";
			var webView = new MelleLorWebView();
			_mainLayout.Children.Add(webView, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
			Content = _mainLayout;

			// Shown before the URL is set, so it covers the whole load.
			ShowLoadIndicator();
			// The finished callback is marshalled to the main thread before the indicator is
			// hidden.
			webView.LoadingFinishedAction = () => Device.BeginInvokeOnMainThread(HideLoadIndicator);
			// OnPlatform picks the iOS, Android or Windows Phone prefix. The escaped address
			// follows it, so "Hauptstr. 1" becomes "Hauptstr.%201".
			webView.Uri = Device.OnPlatform("http://maps.apple.com/?daddr=", "http://maps.google.com/maps?daddr=", "http://maps.google.com/maps?daddr=") + System.Uri.EscapeDataString(destinationAddress);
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
