/*
 * Shows an HTML string in a WebView that fills the page. Both the constructor and later callers
 * set the text through ResetContent.
 */
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// Shows an HTML text (a static page); ResetContent replaces it.
	/// </summary>
	public class HTMLPage : NotfallAppPage
	{
		readonly AbsoluteLayout _mainLayout = new AbsoluteLayout();
		readonly WebView _webView = new WebView();

		public HTMLPage(string html, string title)
			: base(false)
		{
			NavigationPage.SetBackButtonTitle(this, "");
			Title = title;
			_mainLayout.Children.Add(_webView, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
			Content = _mainLayout;
			// Runs after the WebView is in the layout. The first HTML uses the same path as later
			// replacements.
			ResetContent(html);
		}

		public void ResetContent(string html)
		{
			// Each call assigns a new source, so the WebView reloads the whole page rather than
			// patching it.
			_webView.Source = new HtmlWebViewSource { Html = html };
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
