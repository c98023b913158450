/*
 * Shows one XDAT2Subscriber's details in GSWebView and lets the user add it to or remove it from
 * the favorites. A load indicator stays up until the web view reports that loading finished, and
 * only then are the favorite button and its border shown. The button label follows FavoriteManager
 * and is refreshed after every toggle. The layout overrides return MainLayout and zero
 * global-search margins and extra width.
 */
using System;
using System.Collections.Generic;
using NoftallApp;
using Xamarin.Forms;
using XLabs.Serialization;

namespace NotfallApp
{
    public partial class SubscriberDetailPage : NotfallAppPage
    {
        private XDAT2Subscriber _subscriber;

        public SubscriberDetailPage(XDAT2Subscriber subscriber, bool isFavoriteDetailView = false)
            : base(false)
        {
            this.InitializeComponent();
            this._subscriber = subscriber;
            this.Title = "Detailseite";

            // The navigation bar is shown on the first two platform slots and hidden on the third,
            // while the back button is enabled on all of them.
            NavigationPage.SetHasNavigationBar(this, Device.OnPlatform(true, true, false));
            NavigationPage.SetHasBackButton(this, Device.OnPlatform(true, true, true));
            NavigationPage.SetBackButtonTitle(this, "");

            this.ShowLoadIndicator();

            // The label is set before loading so the button shows the right text once it becomes
            // visible.
            this.ToggleFavoriteButton();

            // The callback is set before Uri, so a finish signal from the web view is not missed.
            this.GSWebView.LoadingFinishedAction = () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.BtnFavorite.IsVisible = true;
                    this.BtnFavoriteBottomBorder.IsVisible = true;
                    this.HideLoadIndicator();
                });
            };

            this.GSWebView.Uri = "https://details.directory.example/" + subscriber.Id + NotfallAppConstants.DETAIL_VIEW_MOBILE_PARAMS;

            // Only views opened from the favorites are tracked, under a name ending in the
            // subscriber's AnzeigeName.
            if (isFavoriteDetailView)
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("wipe_code", "Detailseite");
                data.Add("ivw_code", "Detailseite");
                DependencyService.Get<ITorvarelDependency>().trackView("notfall-app.favoriten." + this._subscriber.AnzeigeName, data);
            }
        }

        private void OnTappedFavorite(object sender, EventArgs e)
        {
            // The subscriber is toggled first, so the label below reads the new state.
            FavoriteManager.ToggleFavorite(this._subscriber);
            this.ToggleFavoriteButton();
        }

        private void ToggleFavoriteButton()
        {
            this.BtnFavoriteLabel.Text = FavoriteManager.IsFavorite(this._subscriber.Id) ? "Aus Favoriten entfernen" : "Zu Favoriten hinzufügen";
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
