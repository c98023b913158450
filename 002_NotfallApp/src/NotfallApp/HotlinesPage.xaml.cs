/*
 * Shows a list of hotline entries that the user can drill into and dial. The constructor fills
 * HotlinesListView from the given list, or from NotfallAppConstants.StaticHotlineSource when none
 * is passed, and records a view event. OnItemSelected does one of two things. For a group it
 * pushes another HotlinesPage over the group's child entries, so nested groups form a stack of
 * pages. For a number it asks for confirmation and then opens a tel: URI built from the entry's
 * Subtitle.
 */
using System.Collections.Generic;
using System;
using Xamarin.Forms;
using NoftallApp;
using System.Text.RegularExpressions;

namespace NotfallApp
{
    public partial class HotlinesPage : NotfallAppPage
    {
        /// <summary>
        /// The source may be null, in which case the static list is used, so the top-level page
        /// needs no arguments.
        /// </summary>
        public HotlinesPage(string title = "Notfall-Hotlines", List<HotlineCellViewModel> source = null) : base()
        {
            this.InitializeComponent();
            // Device.OnPlatform takes the iOS, Android and Windows Phone values in that order, so
            // the navigation bar is hidden only on Windows Phone.
            NavigationPage.SetHasNavigationBar(this, Device.OnPlatform<bool>(true, true, false));
            NavigationPage.SetHasBackButton(this, Device.OnPlatform<bool>(true, true, true));
            NavigationPage.SetBackButtonTitle(this, "");

            Title = title;

            HotlinesListView.RowHeight = Device.OnPlatform<int>(44, 54, 44);
            HotlinesListView.SeparatorVisibility = SeparatorVisibility.None;
            if (source == null)
            {
                source = NotfallAppConstants.StaticHotlineSource;
            }
            HotlinesListView.ItemsSource = source;


			Dictionary<String, String> wtDataDic = new Dictionary<String, String> { 
				{ "wipe_code", "Notfall-Hotline" },
				{ "ivw_code", "Notfall" }
			};
			DependencyService.Get<ITorvarelDependency>().trackView ("notfall-app.notfall_hotline", wtDataDic);
        }

        /// <summary>
        /// Handling tap on a table item.
        /// </summary>
        public async void OnItemSelected(object sender, System.EventArgs e)
        {
            HotlineCellViewModel selectedHotlineCellItem = (HotlineCellViewModel)HotlinesListView.SelectedItem;
            if (selectedHotlineCellItem == null)
                return;
            // Clearing the selection raises ItemSelected again with no item, and the null check
            // above makes that second call return at once.
            HotlinesListView.SelectedItem = null; // deselect cell after selecting

            if (selectedHotlineCellItem.IsGroup)
            {
                // A group opens the same page type on its ChildElements, with the group's Name as
                // the title, so groups can nest to any depth.
                Navigation.PushAsync(new HotlinesPage(selectedHotlineCellItem.Name, selectedHotlineCellItem.ChildElements));
            } else
            {
				Dictionary<String, String> wtDataDic = new Dictionary<String, String> { 
					{ "wipe_code", "Rufnummer Notfallnummer" }
				};
				DependencyService.Get<ITorvarelDependency>().trackEvent ("notfall-app.notfall-hotlines.notfallnummer",  wtDataDic);


                bool userWantsCall = await DisplayAlert("Notruf", "Jetzt '" + selectedHotlineCellItem.Subtitle + "' wählen?", "Ja", "Nein");
                if (userWantsCall == true)
                {
                    // Every non-digit is stripped before dialling. For example, a Subtitle of "030
                    // 1234-5" becomes "tel:03012345".
                    string sanitizedNumber = Regex.Replace(selectedHotlineCellItem.Subtitle, "[^0-9]", "");
                    Device.OpenUri(new System.Uri("tel:" + sanitizedNumber));
                }
            }
        }

        public override AbsoluteLayout GetLayout()
        {
            return MainLayout;
        }

        /// <summary>
        /// Zero margins and no extra width make the search overlay from
        /// NotfallAppPage.ToggleGlobalSearch cover the whole page.
        /// </summary>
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
