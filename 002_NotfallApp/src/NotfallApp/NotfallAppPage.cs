/*
 * Serves as the common base for the app's pages. It sets the yellow background, provides a
 * full-size load indicator and manages a global search overlay. The overlay is toggled by a
 * toolbar button or a tap, and placed inside the AbsoluteLayout returned by GetLayout. Its
 * rectangle comes from the subclass's margin and extra-width overrides. Each time a page appears,
 * any open overlay is closed, connectivity is checked and the page title is published through
 * NoftallApp.CurrentPage.
 */
using System;

using Xamarin.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using NoftallApp;

namespace NotfallApp
{
	public abstract class NotfallAppPage : ContentPage
	{
        public GlobalSearchView GlobalSearchView;
        LoadIndicatorView _activityIndicator;
		bool _globalSearchViewVisible;

		/// <summary>
		/// Must return the page's root AbsoluteLayout. ShowLoadIndicator and HideLoadIndicator skip
		/// their work when it returns null.
		/// </summary>
		public abstract AbsoluteLayout GetLayout ();

		/// <summary>
		/// These three define the overlay rectangle. Top is its y offset, bottom is subtracted from
		/// the page height, and extra width is added only on Windows Phone.
		/// </summary>
		protected abstract double GetGlobalSearchMarginTop();
		protected abstract double GetGlobalSearchMarginBottom();
		protected abstract double GetGlobalSearchExtraWidth();
		
		
		public NotfallAppPage(bool hideSearchButton=false)
		{
			BackgroundColor = NotfallAppConstants.ColorYellow;
			_activityIndicator = new LoadIndicatorView (){IsEnabled=true};
			
			AbsoluteLayout.SetLayoutFlags(_activityIndicator, AbsoluteLayoutFlags.All);
			// With AbsoluteLayoutFlags.All the bounds are proportional, so (0,0,1,1) makes the
			// indicator fill the whole layout.
			AbsoluteLayout.SetLayoutBounds(_activityIndicator, new Rectangle(0,0,1,1));

            GlobalSearchView = new GlobalSearchView();
            GlobalSearchView.OnTransparentLayerTapped = ToggleGlobalSearch;
            // The view calls RefreshThisView when it needs repositioning; the helper animates it
            // back to the computed rectangle.
            GlobalSearchView.RefreshThisView = UpdateGlobalSearchViewStateHelper;
			// Pages built with hideSearchButton true get no toolbar button but can still open
			// search via OnGlobalSearchTapped.
			if (!hideSearchButton)
                this.ToolbarItems.Add(new ToolbarItem("Suchen", "lupe_toolbaritem.png", ()=>{ToggleGlobalSearch();})); // HIER die ToolbarItem Order einstellen
        }
		
		protected override void OnAppearing()
		{
			base.OnAppearing ();

			// Toggling while visible removes the overlay, so a page never reappears with search
			// still open.
			if (_globalSearchViewVisible)
				ToggleGlobalSearch();

            CheckInternetConnection();

			// Hide the logo in the header and set page title
            NoftallApp.CurrentPage.CurrentPageTitle = this.Title;
			NoftallApp.CurrentPage.LogoVisible = false;
        }

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}

		public void ShowLoadIndicator()
		{
			// Children are changed on the main thread so these methods can be called from
			// background work.
			Device.BeginInvokeOnMainThread (() =>
				{
					var absoluteLayout = GetLayout ();
					if (absoluteLayout == null)
						return;

					absoluteLayout.Children.Add (_activityIndicator);
				});
		}

		public void HideLoadIndicator()
		{
			Device.BeginInvokeOnMainThread (() =>
				{
					var absoluteLayout = GetLayout ();
					if (absoluteLayout == null)
						return;
					absoluteLayout.Children.Remove (_activityIndicator);
				});
		}

		public void OnGlobalSearchTapped(object sender, EventArgs e)
		{
			ToggleGlobalSearch();
		}

		public void ToggleGlobalSearch()
		{
			var w = Device.OnPlatform<double>(Width, Width, Width + GetGlobalSearchExtraWidth());
			int globalSearchStarterX = Device.OnPlatform<int>(0,0,0);

			if(!_globalSearchViewVisible)
			{
				GetLayout().Children.Add(GlobalSearchView, new Rectangle(globalSearchStarterX, GetGlobalSearchMarginTop(), w, Height - GetGlobalSearchMarginBottom()));
				GlobalSearchView.OnAppear();
			}
			else
			{
				GetLayout().Children.Remove(GlobalSearchView);
			}

			// The flag flips after the add or remove, so it always records whether the overlay is
			// currently in the layout.
			_globalSearchViewVisible = !_globalSearchViewVisible;
		}

		void UpdateGlobalSearchViewStateHelper()
        {
            // The update runs off the UI thread, waits 800 ms, then moves the view on the main
            // thread.
            Task.Factory.StartNew(UpdateGlobalSearchViewState);
        }
        
		async void UpdateGlobalSearchViewState()
		{
			await Task.Delay(800);
			Device.BeginInvokeOnMainThread(()=>{MoveGlobalSearchView();});
		}

		void MoveGlobalSearchView()
		{
			var w = Device.OnPlatform<double>(Width, Width, Width + GetGlobalSearchExtraWidth());
			int globalSearchStarterX = Device.OnPlatform<int>(0,0,0);

			// Recomputes the rectangle from the current Width and Height and animates the view
			// there over 300 ms with linear easing.
			GlobalSearchView.LayoutTo(new Rectangle(globalSearchStarterX, GetGlobalSearchMarginTop(), w, Height - GetGlobalSearchMarginBottom()), 300, Easing.Linear);
				
				
		}

		async void CheckInternetConnection()
        {
            // An alert appears only when the check reports the internet unreachable; otherwise
            // nothing is shown.
            if (await InternetConnectionChecker.InternetIsReachable() == false)
            {
				await DisplayAlert("Internetverbindung", "Die Internetverbindung ist nicht vorhanden oder sehr schlecht. Daher können einige Funktionen dieser Applikation nicht genutzt werden.", "OK");
            }
        }
	}
}
