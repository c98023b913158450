/*
 * Shows one first-aid topic's HTML in a web view and reports analytics for it. The constructor
 * fills a placeholder in the topic's DetailContent, rewrites asset paths on Windows and sets a
 * platform base URL so that relative links resolve. It then sends an event and a view to the
 * tracking service. Tapping the hyperlink logs an event and pushes the disclaimer page, while the
 * overrides give the base page its layout and zero global-search margins.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NoftallApp;
using Xamarin.Forms;

namespace NotfallApp
{
    public partial class FirstAidDetailPage : NotfallAppPage
    {
        public FirstAidDetailPage(string title = "Erste Hilfe", FirstAidCellViewModel source = null) : base(false)
        {
            InitializeComponent();

            // The navigation bar is shown on iOS and Android but hidden on Windows Phone; a back
            // button is requested on all three.
            NavigationPage.SetHasNavigationBar(this, Device.OnPlatform(true, true, false));
            NavigationPage.SetHasBackButton(this, Device.OnPlatform(true, true, true));
            NavigationPage.SetBackButtonTitle(this, "");
            Title = title;

            if (source != null)
            {
                var htmlSource = new HtmlWebViewSource();
                var html = source.DetailContent;
                html = html.Replace("{{BOTTOM_CONTENT}}", NotfallAppConstants.StaticFirstAidSource_BottomContent);
                if (Device.OS == TargetPlatform.Windows || Device.OS == TargetPlatform.WinPhone)
                {
                    html = html.Replace("<link rel=\"stylesheet\" href=\"default.css\">", "<link rel=\"stylesheet\" href=\"ms-appx-web:///Assets/default.css\">");
                    html = html.Replace("<img src=\"", "<img src=\"ms-appx-web:///Assets/");
                }
                htmlSource.Html = html;
                htmlSource.BaseUrl = DependencyService.Get<IBaseUrl> ().Get ();
                WebviewContent.Source = htmlSource;

            }

            var dic = new Dictionary<string, string>();
            dic.Add("wipe_code", "Erste Hilfe: " + title);
            DependencyService.Get<ITorvarelDependency>().trackEvent("notfall-app.erste_hilfe." + title, dic);

            var dic2 = new Dictionary<string, string>();
            dic2.Add("wipe_code", "Erste-Hilfe-Thema");
            dic2.Add("ivw_code", "Erste Hilfe");
            // Title was set from title earlier, so the event and the view share the same name
            // suffix.
            DependencyService.Get<ITorvarelDependency>().trackView("notfall-app.erste_hilfe." + Title, dic2);
        }

        private void OnHyperlinkTapped(object sender, EventArgs e)
        {
            var dic = new Dictionary<string, string>();
            dic.Add("wipe_code", "Erste Hilfe: ASB");
            DependencyService.Get<ITorvarelDependency>().trackEvent("notfall-app.erste_hilfe.asb", dic);
            Navigation.PushAsync(new WebViewPage(NotfallAppConstants.DisclaimerUrl, ""), false);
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
