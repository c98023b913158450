/*
 * Shows any URL in GSWebView under a given title, with the platform navigation bar settings used
 * by the other detail pages. A load indicator is shown at once and hidden on the main thread when
 * the web view reports that loading finished. The layout overrides return MainLayout and zero
 * global-search margins and extra width.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
namespace NotfallApp
{
    public partial class WebViewPage : NotfallAppPage
    {
        public WebViewPage(string url, String title)
            : base(false)
        {
            this.InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, Device.OnPlatform(true, true, false));
            NavigationPage.SetHasBackButton(this, Device.OnPlatform(true, true, true));
            NavigationPage.SetBackButtonTitle(this, "");

            this.Title = title;
            this.ShowLoadIndicator();
            this.GSWebView.LoadingFinishedAction = () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.HideLoadIndicator();
                });
            };
            // Uri is assigned last, after the finish callback is in place.
            this.GSWebView.Uri = url;
        }

        public override AbsoluteLayout GetLayout()
        {
            return MainLayout;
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
