/*
 * Shows a map in WebViewMap, with the navigation bar hidden only on Windows Phone. The map is
 * reloaded and a view event is recorded every time the page appears. A tap handler recenters the
 * map on the user.
 */
using System;

using Xamarin.Forms;
using NoftallApp;

namespace NotfallApp
{
	public partial class MapPage : NotfallAppPage
	{
		public MapPage () : base()
		{
			InitializeComponent ();
			NavigationPage.SetHasNavigationBar(this, Device.OnPlatform<bool>(true, true, false));
			NavigationPage.SetHasBackButton(this, Device.OnPlatform<bool>(true, true, true));
			NavigationPage.SetBackButtonTitle(this, "");

			Title="Karte";
		}
		
		protected override void OnAppearing(){
			// The base call runs first. It closes any open search overlay, checks connectivity and
			// publishes this page's title.
			base.OnAppearing();
			WebViewMap.LoadMap();

			var wtDataDic = new System.Collections.Generic.Dictionary<String, String> { 
				{ "wipe_code", "Karte" },
				{ "ivw_code", "Karte" }
			};
			DependencyService.Get<ITorvarelDependency>().trackView ("notfall-app.karte_groß", wtDataDic);
		}

		public override AbsoluteLayout GetLayout ()
		{
			return MainLayout;
		}

		void OnTappedCenterMe(object sender, System.EventArgs e)
		{
			WebViewMap.CenterMapOnMe();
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
