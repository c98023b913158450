/*
 * Builds the "more" menu: a fixed list of seven entries, each carrying the action that runs when
 * it is tapped. Most actions record a view event before acting. The legal-text entries share one
 * pattern: push an HTMLPage filled from _webViewsManager at once, then replace its content when
 * the matching Load call completes. OnAppearing creates _webViewsManager, so these actions depend
 * on the page having appeared first. The overrides at the end give the search overlay
 * platform-specific margins.
 */
using System.Collections.Generic;
using System;
using Xamarin.Forms;
using NoftallApp;

namespace NotfallApp
{
	public partial class MorePage : NotfallAppPage
	{
        /// <summary>
        /// Assigned only in OnAppearing; the HTML actions read its cached HTML properties and Load
        /// methods.
        /// </summary>
        private GSWebViewsManager _webViewsManager;

		public MorePage () : base ()
		{
			InitializeComponent ();

            NavigationPage.SetBackButtonTitle(this, "");
			Title="Mehr";
    			Icon="tab_mehr.png";

			// The negative horizontal padding widens the tab bar past its container edges on
			// Windows only.
			if(Device.OS == TargetPlatform.Windows) {
				GridTabBar.Padding = new Thickness(-20, 0, -20, 0);
			}
	
			SetListViewSource ();
		}
		
		protected override void OnAppearing()
        {
			base.OnAppearing ();
            // A new manager is created on each appearance, so its cached HTML starts fresh every
            // time the page is shown.
            _webViewsManager = new GSWebViewsManager();

            // This must follow base.OnAppearing, which hides the logo; this page then shows it
            // again.
            NoftallApp.CurrentPage.LogoVisible = true;

			var wtDataDic = new System.Collections.Generic.Dictionary<String, String> { 
				{ "wipe_code", "Mehr" }
			};
			DependencyService.Get<ITorvarelDependency>().trackEvent ("notfall-app.startseite.mehr", wtDataDic);

			wtDataDic = new System.Collections.Generic.Dictionary<String, String> { 
				{ "wipe_code", "Informationen" },
				{ "ivw_code", "Informationen" }
			};
			DependencyService.Get<ITorvarelDependency>().trackView ("notfall-app.mehr", wtDataDic);
		}
		

		public void SetListViewSource()
		{
			// Each entry pairs a label and an icon file with a lambda. OnItemSelected invokes that
			// lambda, so list order is display order only.
			ListViewMore.ItemsSource = new List<MoreCellViewModel> () {
				new MoreCellViewModel("Bewerten und Feedback", "feedback_an_gs.png", ()=>ShowFeedbackDialog()),
				new MoreCellViewModel("Allgemeine Einstellungen", "settings.png", ()=>ShowGeneralSettings()),
                new MoreCellViewModel("Datenschutz", "datenschutz.png", ()=>ShowPrivacyProtection()),
                new MoreCellViewModel("Nutzungsbedingungen", "nutzungsbedingungen.png", ()=>ShowTermsOfUse()),
				new MoreCellViewModel("Impressum", "impressum.png", ()=>ShowImpressum()),
				new MoreCellViewModel("Infos Reichweitenmessung", "reichweitenmessung.png", ()=>ShowTrackingInfo()),
				new MoreCellViewModel("Infos zur Version dieser App", "ueberdieseapp_info.png", ()=>ShowVersionInfo())
			};
		}
		
		/// <summary>
		/// Handling tap on a table item.
		/// </summary>
		public void OnItemSelected(object sender, EventArgs e)
		{
			MoreCellViewModel selectedMoreCellItem = (MoreCellViewModel)ListViewMore.SelectedItem;
			if (selectedMoreCellItem == null)
				return;
			ListViewMore.SelectedItem = null; // deselect cell after selecting
			// An entry without an action is deselected but otherwise ignored.
			if(selectedMoreCellItem.OnTab!=null)
				selectedMoreCellItem.OnTab();

		}
		
		
		public void ShowFeedbackDialog()
		{
			var messageProvider = DependencyService.Get<IMessageProvider>();
			// When the device cannot send mail, an alert is shown instead and nothing is sent.
			if (messageProvider.CanSendEmail){
					messageProvider.SendEmail("feedback@notfallhilfe.example", "","NotfallApp: Feedback");
			}
			else{
				DisplayAlert ("Error", "Ihr Gerät kann keine Emails versenden", "Ok");
			}
		}
		
		public void ShowGeneralSettings()
		{
			var wtDataDic = new System.Collections.Generic.Dictionary<String, String> { 
				{ "wipe_code", "Einstellungen" },
				{ "ivw_code", "Einstellungen" }
			};
			DependencyService.Get<ITorvarelDependency>().trackView ("notfall-app.mehr.einstellungen", wtDataDic);

			var settingsProvider = DependencyService.Get<ISettingsProvider>();
			// The settings screen itself comes from the platform implementation resolved through
			// DependencyService.
			settingsProvider.ShowGeneralSettings();
		}

	    public async void ShowPrivacyProtection()
        {
			var wtDataDic = new System.Collections.Generic.Dictionary<String, String> { 
				{ "wipe_code", "Datenschutz" },
				{ "ivw_code", "Datenschutz" }
			};
			DependencyService.Get<ITorvarelDependency>().trackView ("notfall-app.mehr.datenschutz", wtDataDic);

	        // The page first shows whatever DatenschutzHTML holds. Once LoadDatenschutzHTML
	        // returns, ResetContent swaps in the loaded HTML on the page already pushed.
	        var htmlPage = new HTMLPage(_webViewsManager.DatenschutzHTML, "Datenschutz");
            Navigation.PushAsync(htmlPage);
            var html = await _webViewsManager.LoadDatenschutzHTML();
			htmlPage.ResetContent(html);
        }

		public async void ShowTermsOfUse()
        {
			var wtDataDic = new System.Collections.Generic.Dictionary<String, String> { 
				{ "wipe_code", "Nutzungsbedingungen" },
				{ "ivw_code", "Nutzungsbedingungen" }
			};
			DependencyService.Get<ITorvarelDependency>().trackView ("notfall-app.mehr.nutzungsbedingungen", wtDataDic);

            var htmlPage = new HTMLPage(_webViewsManager.NutzungsbedingungenHTML, "Nutzungsbedingungen");
            Navigation.PushAsync(htmlPage);
			var html = await _webViewsManager.LoadNutzungsbedingungenHTML();
			htmlPage.ResetContent(html);
        }

		public async void ShowImpressum()
		{
			var wtDataDic = new System.Collections.Generic.Dictionary<String, String> { 
				{ "wipe_code", "Impressum" },
				{ "ivw_code", "Impressum" }
			};
			DependencyService.Get<ITorvarelDependency>().trackView ("notfall-app.mehr.impressum", wtDataDic);

            var htmlPage = new HTMLPage(_webViewsManager.ImpressumHTML, "Impressum");
            Navigation.PushAsync(htmlPage);
            var html = await _webViewsManager.LoadImpressumHTML();
			htmlPage.ResetContent(html);
		}

		public async void ShowTrackingInfo()
		{
			// Same show-then-reload pattern as ShowPrivacyProtection, but no view event is
			// recorded here.
			var htmlPage = new HTMLPage(_webViewsManager.ReichweitenmessungHTML, "Reichweitenmessung");
            Navigation.PushAsync(htmlPage);
			var html = await _webViewsManager.LoadReichweitenmessungHTML();
			htmlPage.ResetContent(html);

		}
		
		public async void ShowVersionInfo()
		{
			await Navigation.PushAsync(new VersionInfoPage());
		}

		public override AbsoluteLayout GetLayout ()
		{
			return MainLayout;
		}

		protected override double GetGlobalSearchMarginTop()
		{
			// On iOS the overlay starts at the header's bottom edge, so the header stays visible;
			// the other platforms use 0.
			return Device.OnPlatform<double>(GridHeader.Bounds.Bottom, 0, 0);
		}

		protected override double GetGlobalSearchMarginBottom()
		{
			// The base subtracts this from the page height. For example, on iOS with a 600-unit
			// page the overlay is 540 units tall.
			return Device.OnPlatform<int>(60, 0, 0);
		}

		protected override double GetGlobalSearchExtraWidth()
		{
			// Only the Windows Phone branch of the base width calculation adds this. For example,
			// a 360-unit page yields a 400-unit overlay.
			return Device.OnPlatform<int>(0, 0, 40);
		}
	}
}
