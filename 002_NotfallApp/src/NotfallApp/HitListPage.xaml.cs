/*
 * Shows search hits for a subject on a web-view map, a swipeable bubble carousel and a slide-in
 * list, with a filter panel of opening-hours and trade groups. LoadSubscribers fetches one page of
 * hits from one of three sources: the emergency-pharmacy source, a nearby search, or a search by
 * location text. It appends the page to _subscribers, which feeds the list, the map pins, the
 * carousel and the detail lookup. The filter groups are built once, on the very first load, and
 * kept in _allGroups, while the panel shows copies in _expandedGroups. setFilterLists copies the
 * checked filters into the request lists, and a reload with isFilterReload clears the hits so
 * paging restarts at offset zero. Further pages load when the last list row appears.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace NotfallApp
{
    public partial class HitListPage : NotfallAppPage
	{
		/// <summary>
		/// These tags match FilterGroup.ShortName and Filter.groupID, which is how the code tells
		/// the opening-hours group from the trade group.
		/// </summary>
		private static string oeffnungsFilterTag = "O";
		private static string branchenFilterTag = "B";

		/// <summary>
		/// Lets OnAppearing load the map and collapse the filter panel only on the first
		/// appearance, not after returning from a detail page.
		/// </summary>
		private bool _appearingFirstTime = true;
		/// <summary>
		/// Hits gathered over all loaded pages. Its Count is the paging offset for the next
		/// request, and it is cleared on every filter reload.
		/// </summary>
		private List<XDAT2Subscriber> _subscribers;
		/// <summary>
		/// Total hit count from TrefferAnzahlGesamt. It stays zero until a response carries it, and
		/// LoadNextPOIBatch compares it with the number of loaded hits.
		/// </summary>
		private int _totalSubscribersCount;
		/// <summary>
		/// When set, the trade group is built from its subcategories and acts as a single choice,
		/// and choosing an entry replaces _subject instead of filling _tradeFilter.
		/// </summary>
		private POICellViewModel _subjectModel;
		private string _subject;
		private string _subjectTitle;
		private string _oldSubject;
		/// <summary>
		/// An empty location means a nearby search, as IsNextToYouSearch shows.
		/// </summary>
		private string _location;
		/// <summary>
		/// Trade ids sent with each request. They are filled only when there is no subject model,
		/// and the "-1" entry is never included.
		/// </summary>
		private List<string> _tradeFilter;
		private List<string> _merkmalFilters;
		/// <summary>
		/// Checked opening-hours ids, rebuilt from the Checked flags by setFilterLists.
		/// </summary>
		private List<string> _oeffnungszeitenFilter;
		private bool _isEmergencyList;
		private bool _isEmergencyPharmacyList;
		private bool _showingListView;
		/// <summary>
		/// Map centre chosen by the user, with [0] read as latitude and [1] as longitude. Null
		/// means the device location is used.
		/// </summary>
		private string[] _coordinates;
		private CancellationTokenSource _scrollCancellationTokenSource;
		/// <summary>
		/// Keeps a second page request from starting while one is still running.
		/// </summary>
		private bool _isLoadingNextBatch;

		/// <summary>
		/// Original groups that always hold all their filters. Index i here is the same group as
		/// index i in _expandedGroups, because UpdateListContent copies them in order.
		/// </summary>
		private ObservableCollection<FilterGroup> _allGroups;
		/// <summary>
		/// Displayed copies. A collapsed group's copy is empty, but an expanded copy holds the same
		/// Filter objects, so a Checked change made in the panel reaches the originals.
		/// </summary>
		private ObservableCollection<FilterGroup> _expandedGroups;
	
		public bool IsNextToYouSearch { get{ return string.IsNullOrEmpty(_location); } }
		
		/// <summary>
		/// Opens a nearby search for the model's subject. It is never an emergency list and passes
		/// no location text.
		/// </summary>
		public HitListPage(POICellViewModel subjectModel, bool isEmergencyPharmacyList = false) : this(subjectModel.SubjectTitle, subjectModel.SubjectValue, "", false, subjectModel, isEmergencyPharmacyList)
		{
		}

		public HitListPage (string title, string subject, string location = "", bool isEmergencyList = false, POICellViewModel subjectModel = null, bool isEmergencyPharmacyList = false)
		  : base(false)
		{
			InitializeComponent ();

			BackgroundColor = NotfallAppConstants.ColorYellow;
			
			// For example, the title "Apotheken" with an empty location gives "Apotheken in der
			// Nähe", and with "Köln" gives "Apotheken in Köln".
			Title = title + " in " + (String.IsNullOrEmpty(location) ? "der Nähe" : location);

			// The arguments follow Device.OnPlatform's order of iOS, Android and Windows Phone, so
			// only the third platform hides the navigation bar.
			NavigationPage.SetHasNavigationBar(this, Device.OnPlatform(true, true, false));
			NavigationPage.SetHasBackButton(this, Device.OnPlatform(true, true, true));
			NavigationPage.SetBackButtonTitle(this, "");

			// Set OnScrollPage action for carousel so that
			// the webview map can zoom out on pin scrolling
			CarouselLayoutPOIBubbles.OnUserScrolled = WebViewMap.OnUserScrolledCarousel;

			// Change the item template since this carousel uses an internet control.
			CarouselLayoutPOIBubbles.ItemTemplate = new DataTemplate(typeof(POIBubbleView));

			// The fields must be set before LoadSubscribers below, which reads them.
			_isEmergencyList = isEmergencyList;
			_subjectModel = subjectModel;
			_isEmergencyPharmacyList = isEmergencyPharmacyList;
			_subject = subject;
			_subjectTitle = title;
			_location = location;
			_subscribers = new List<XDAT2Subscriber> ();
			_tradeFilter = new List<string>();
			_merkmalFilters = new List<string>();
			_oeffnungszeitenFilter = new List<string>();

			// Starts the first page load without awaiting it. The method catches its own errors
			// and offers a retry.
			LoadSubscribers ();



            // Handles taps in the filter panel. ItemsSource is _expandedGroups, whose filters are
            // the same objects as those in _allGroups.
            GroupedView.ItemSelected += (sender, e) =>
            {
                var filter = e.SelectedItem as Filter;

                if (filter != null)
                {
                    // With a subject model the trade group behaves like radio buttons. The tapped
                    // entry is checked and every other one unchecked, and tapping the checked
                    // entry again keeps it checked.
                    if (_subjectModel != null && filter.groupID.Equals(branchenFilterTag))
                    {
                        foreach(FilterGroup group in (ObservableCollection<FilterGroup>)((ListView)sender).ItemsSource) {
                            if (group.ShortName.Equals(branchenFilterTag))
                            {
                                foreach (Filter item in group)
                                {
                                    if (item.Value.Equals(filter.Value))
                                    {
                                        item.Checked = true;
                                    }
                                    else
                                    {
                                        item.Checked = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Every other filter simply toggles.
                        filter.Checked = !filter.Checked;

                        //find selected group
                        FilterGroup currentGroup = null;
                        // If several groups share a ShortName, the last match wins.
                        foreach (FilterGroup group in (ObservableCollection<FilterGroup>)((ListView)sender).ItemsSource)
                        {
                            if (group.ShortName.Equals(filter.groupID))
                            {
                                currentGroup = group;
                            }
                        }

                        if (currentGroup != null)
                        {
                            //select or unselect all elements in group
                            if (filter.Value.Equals("-1"))
                            {
                                foreach (Filter item in currentGroup)
                                {
                                    if (filter.Checked)
                                    {
                                        item.Checked = true;
                                    }
                                    else
                                    {
                                        item.Checked = false;
                                    }
                                }
                            }
                            else
                            {
                                // After a single entry changes, "all" is checked only if every
                                // other entry is checked. With three trades, unchecking one
                                // unchecks "all", and checking it again re-checks "all".
                                bool allChecked = true;
                                Filter allFilter = null;

                                //check if "all" was selected and only select / unselect "all" filter
                                foreach (Filter item in currentGroup)
                                {
                                    if (item.Value.Equals("-1"))
                                    {
                                        allFilter = item;
                                    }
                                    if (!item.Value.Equals("-1") && !item.Checked)
                                    {
                                        allChecked = false;
                                    }
                                }

                                if (allFilter != null)
                                {
                                    if (allChecked)
                                    {
                                        allFilter.Checked = true;
                                    }
                                    else
                                    {
                                        allFilter.Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }

                ((ListView)sender).SelectedItem = null;
            };

		    // The list panel starts invisible. OnAppearing then shrinks it to zero height below
		    // the page on platforms other than iOS.
		    GridListViewPOIs.Opacity = 0;
		    // workaround for iOS as animations can flicker the UI in some cases 
		    if (Device.OS == TargetPlatform.iOS)
		    {
		        GridListViewPOIs.IsVisible = false;
		    }

		    // The map reports its centre here after OnTappedNewSearch. The reload clears the hits
		    // and searches around that point.
		    WebViewMap.SearchWithNewCoordinatesAction = coordinates =>
		    {
		        _coordinates = coordinates;
		        LoadSubscribers(true);
		    };
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();

            // Bounds are only known once the page appears, so the list is moved off-screen here
            // rather than in the constructor.
            if (GridListViewPOIs.Opacity == 0 && Device.OS != TargetPlatform.iOS)
            {
                Rectangle boundsList = GridListViewPOIs.Bounds;
                GridListViewPOIs.LayoutTo(new Rectangle(boundsList.X, Bounds.Height, boundsList.Width, 0));
            }

            if (_appearingFirstTime) {
				WebViewMap.LoadMap ();
				EnsureFilterViewsHidden ();
			}

			_appearingFirstTime = false;

			// Page views are tracked only for emergency lists, with the subject appended to the
			// view name.
			if (_isEmergencyList)
			{
				Dictionary<string, string> data = new Dictionary<string, string>();
				data.Add("wipe_code", "Trefferliste");
				data.Add("ivw_code", "Trefferliste");
				DependencyService.Get<NoftallApp.ITorvarelDependency>().trackView("notfall-app.notdienste." + _subject, data);
			}
		}

		/// <summary>
		/// Closes the panel without applying anything. Checked states changed in the panel stay on
		/// the filter objects and reach the request lists the next time setFilterLists runs.
		/// </summary>
		public void OnFiltersCancelTapped (object sender, EventArgs e)
		{
			ToggleFilterView ();
		}

		/// <summary>
		/// Applies the panel. It copies the checked filters, refreshes the title because
		/// setFilterLists may have switched the subject, reloads from offset zero and closes the
		/// panel.
		/// </summary>
		public void OnFiltersFinishTapped (object sender, EventArgs e)
		{
			setFilterLists ();

			_oldSubject = _subject;

			if (_subjectModel == null)
			{
				_oldSubject = String.Join (",", _tradeFilter);
			}

			Title = _subjectTitle + " in " + (String.IsNullOrEmpty(_location) ? "der Nähe" : _location);

			LoadSubscribers (true);
			ToggleFilterView ();
		}

		/// <summary>
		/// Copies the Checked flags of _allGroups into the request lists. The null check skips this
		/// until the first load has built the groups, which sets ItemsSource and _allGroups
		/// together.
		/// </summary>
		private void setFilterLists()
		{
			if (GroupedView.ItemsSource != null)
			{
				// The groups read here are the originals, so the filters of collapsed groups (empty
				// in the displayed copies) are picked up too.
				foreach (FilterGroup group in _allGroups)
				{
					if (group.ShortName.Equals(oeffnungsFilterTag))
					{
						// Each list is cleared and rebuilt, so after this call it reflects the
						// current flags exactly.
						_oeffnungszeitenFilter.Clear();
						foreach (Filter filter in group)
						{
							if (filter.Checked)
							{
								_oeffnungszeitenFilter.Add(filter.Value);
							}

							//set jetzt open buttons
							if (filter.Value.Equals("jetzt"))
							{
								if (filter.Checked)
								{
									setOpenButtonsActive(true);
								}
								else
								{
									setOpenButtonsActive(false);
								}
							}
						}

					}

					if (group.ShortName.Equals(branchenFilterTag))
					{
						// With a subject model that has subcategories, a checked entry other than
						// "-1" becomes the new _subject and title, and _tradeFilter stays empty.
						// Without a model, each checked id is added.
						_tradeFilter.Clear();
						foreach (Filter filter in group)
						{
							if (filter.Checked)
							{
								if (_subjectModel != null)
								{
									if (_subjectModel.Subcategories.Count > 0)
									{
										if (!filter.Value.Equals("-1"))
										{
											_subject = filter.Value;
											_subjectTitle = filter.Title;
										}
									}
								}
								else {
									if (!filter.Value.Equals("-1"))
									{
										_tradeFilter.Add(filter.Value);
									}
								}

							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Slides the list over the map, hides the map's footer and header buttons, and disables
		/// map input while the list covers it.
		/// </summary>
		public void OnTappedShowListView(object sender, EventArgs e)
		{
			_showingListView = true;

			GridViewFooter.IsVisible = false;
			HeaderMapButtons.IsVisible = false;
			GridListViewPOIs.Opacity = 1;

            // workaround for iOS as animations can flicker the UI in some cases 
		    if (Device.OS == TargetPlatform.iOS)
		    {
		        GridListViewPOIs.IsVisible = true;
		    }
		    else
		    {
		        Rectangle boundsList = GridListViewPOIs.Bounds;
		        GridListViewPOIs.LayoutTo(new Rectangle(boundsList.X, 0, boundsList.Width, Bounds.Height));
		    }

		    EnsureFilterViewsHidden();
			WebViewMap.IsEnabled = false;
		}

		/// <summary>
		/// Tracks the switch back to the map and slides the list away. On platforms other than iOS
		/// the animation is awaited, so the footer only reappears after the slide.
		/// </summary>
		public async void OnTappedHideListView(object sender, EventArgs e)
		{
			_showingListView = false;
			WebViewMap.IsEnabled = true;

			Dictionary<string, string> data = new Dictionary<string, string>();
			data.Add("wipe_code", "Trefferliste: Zur Karte");
			DependencyService.Get<NoftallApp.ITorvarelDependency>().trackEvent("notfall-app.notdienste.trefferliste.karte", data);

		    if (Device.OS == TargetPlatform.iOS)
		    {
		        GridListViewPOIs.IsVisible = false;
		    }
		    else
		    {
		        Rectangle boundsList = GridListViewPOIs.Bounds;
		        await
		            GridListViewPOIs.LayoutTo(new Rectangle(boundsList.X, Bounds.Height, boundsList.Width,
		                0));
		    }
		    
		    Device.BeginInvokeOnMainThread(() =>
		    {
		        GridViewFooter.IsVisible = true;
		        HeaderMapButtons.IsVisible = true;
		        EnsureFilterViewsHidden ();
		    });
		}

		/// <summary>
		/// Toggles the open-now entry straight from the button without opening the panel.
		/// setFilterLists then rebuilds _oeffnungszeitenFilter from the flags, sets the button
		/// colours and reloads from offset zero. Before the groups exist, nothing happens.
		/// </summary>
		public void OnTappedOpenFilter (object sender, EventArgs e)
		{
			FilterGroup filteroeffnungszeiten = null;

			if (GroupedView.ItemsSource != null)
			{
				foreach (FilterGroup group in _allGroups)
				{
					if (group.ShortName.Equals(oeffnungsFilterTag))
					{
						filteroeffnungszeiten = group;
					}
				}
						
				if (filteroeffnungszeiten != null)
				{
					foreach (Filter filter in filteroeffnungszeiten)
					{
						if (filter.Value.Equals("jetzt"))
						{
							if (!filter.Checked)
							{
								filter.Checked = true;
								_oeffnungszeitenFilter.Add(filter.Value);
							}
							else
							{
								filter.Checked = false;
								_oeffnungszeitenFilter.Remove(filter.Value);
							}
						}
					}
				}
            
				setFilterLists();
				LoadSubscribers(true);
			}
		}

		/// <summary>
		/// Active means a yellow map button and a black list button with white text. Inactive
		/// reverses the look, with a transparent map button and a yellow list button.
		/// </summary>
		private void setOpenButtonsActive(bool active)
		{
			if (active)
			{
				ButtonLblOpenFilter.BackgroundColor = NotfallAppConstants.ColorYellow;
				ButtonLblOpenFilter.BorderColor = Color.Black;
				LblOpenFilter.TextColor = Color.Black;
				ButtonLblListOpenFilter.BackgroundColor = Color.Black;
				ButtonLblListOpenFilter.BorderColor = Color.Black;
				LblListOpenFilter.TextColor = Color.White;
			}
			else 
			{
				ButtonLblOpenFilter.BackgroundColor = Color.Transparent;
				ButtonLblOpenFilter.BorderColor = Color.White;
				LblOpenFilter.TextColor = Color.White;
				ButtonLblListOpenFilter.BackgroundColor = NotfallAppConstants.ColorYellow;
				ButtonLblListOpenFilter.BorderColor = Color.Black;
				LblListOpenFilter.TextColor = Color.Black;
			}
		}

		/// <summary>
		/// The centre comes back asynchronously through SearchWithNewCoordinatesAction, which was
		/// set in the constructor.
		/// </summary>
		public void OnTappedNewSearch(object sender, EventArgs e)
		{
			WebViewMap.GetCenterCoordinates();
		}

		/// <summary>
		/// Clearing the stored centre makes LoadSubscribers search around the device location
		/// again.
		/// </summary>
		public void OnTappedCenterMe (object sender, EventArgs e)
		{
			_coordinates = null;
			WebViewMap.CenterMapOnMe ();
			LoadSubscribers (true);
		}

		public void OnTappedMoreFilter (object sender, EventArgs e)
		{
			ToggleFilterView ();
		}
		
		/// <summary>
		/// The header button carries a displayed copy, so its index is looked up in _expandedGroups
		/// and used on _allGroups. This works only because both lists keep the same order.
		/// </summary>
		public void OnHeaderTapped(object sender, EventArgs args)
		{
			var index =	_expandedGroups.IndexOf((FilterGroup)((Button)sender).CommandParameter);
			if (index >= 0)
			{
				_allGroups[index].Expanded = !_allGroups[index].Expanded;
				UpdateListContent();
			}
		}

		/// <summary>
		/// Rebuilds the displayed copies from _allGroups. Only expanded groups get their filters,
		/// so a collapsed group shows just its header.
		/// </summary>
		private void UpdateListContent()	
		{
			_expandedGroups = new ObservableCollection<FilterGroup>();
			foreach (FilterGroup group in _allGroups)
			{
				FilterGroup groupClone = new FilterGroup(group.Title, group.ShortName, group.Expanded);
				if (group.Expanded)
				{
					foreach(Filter item in group)
					{
						groupClone.Add(item);
					}
				}
				_expandedGroups.Add(groupClone);
			}
			GroupedView.ItemsSource = _expandedGroups;
		}

		/// <summary>
		/// The selection is cleared first so that the same row can be tapped again later.
		/// </summary>
		public void OnSubscriberSelected(object sender, EventArgs e)
		{
			SubscriberCellViewModel subscriber = ListViewPOIs.SelectedItem as SubscriberCellViewModel;
			if (subscriber == null)
				return;
			ListViewPOIs.SelectedItem = null;
            
			Dictionary<string, string> data = new Dictionary<string, string>();
			data.Add("wipe_code", "Trefferliste: Zum Detaileintrag");
			DependencyService.Get<NoftallApp.ITorvarelDependency>().trackEvent("notfall-app.notdienste.trefferliste.detail", data);

			ShowSubscriberDetailPage (subscriber.Id);
		}

		/// <summary>
		/// Other lists push the detail page. The pharmacy list offers a call instead, with an empty
		/// number type. First throws if no loaded hit has the id.
		/// </summary>
		public void ShowSubscriberDetailPage(string subscriberID)
		{
			if (!_isEmergencyPharmacyList)
			{
				Navigation.PushAsync (new SubscriberDetailPage (_subscribers.First (s => s.Id == subscriberID), false), false);
			}
			else
			{
				var subscriber = _subscribers.First (s => s.Id == subscriberID);
				DialNumber(subscriber.getTelObject().Rufnummer, "", subscriber.AnzeigeName);
			}
		}

		private void OnHitListItemAppearing (object sender, ItemVisibilityEventArgs e)
		{
			// A row triggers the next page when it is the last loaded hit. With 20 hits loaded,
			// the row at index 19 gives 19 + 1 == 20.
			if (_subscribers.FindIndex (s => s.Id == ((SubscriberCellViewModel)e.Item).Id) + 1 == _subscribers.Count) {
				LoadNextPOIBatch ();
			}
		}

		private async void LoadNextPOIBatch ()
		{
			// When every reported hit is loaded, or the next page is still loading, stop here. If the
			// total was never set (zero) this test holds only for an empty list, so more pages may
			// still be requested.
			if (_subscribers.Count == _totalSubscribersCount || _isLoadingNextBatch)
				return;

			// The flag stays set for the whole awaited load, so more rows appearing meanwhile do
			// not start another request.
			_isLoadingNextBatch = true;
			await LoadSubscribers ();
			_isLoadingNextBatch = false;
		}

		/// <summary>
		/// A panel taller than 20 counts as open. Opening grows it to the map's height over 300 ms
		/// and hides the footer. Closing shrinks it to zero, makes it transparent and brings the
		/// footer back, unless the list view is showing.
		/// </summary>
		private void ToggleFilterView ()
		{
			FiltersFilterView.Opacity = 1;

			Rectangle boundsFilter = FiltersFilterView.Bounds;
			Rectangle newBounds;
			if (boundsFilter.Height > 20) {
				newBounds = new Rectangle (boundsFilter.X, boundsFilter.Y, boundsFilter.Width, 0);
				FiltersFilterView.Opacity = 0;
				if (!_showingListView) {
					GridViewFooter.IsVisible = true;
					HeaderMapButtons.IsVisible = true;
				}
			} else {
				newBounds = new Rectangle (boundsFilter.X, boundsFilter.Y, boundsFilter.Width, WebViewMap.Bounds.Height);
				GridViewFooter.IsVisible = false;
				HeaderMapButtons.IsVisible = false;
			}

            FiltersFilterView.LayoutTo(newBounds, 300, Easing.Linear);
            }

		private void EnsureFilterViewsHidden ()
		{
			// Collapses the panel at once, without animation, keeping its position and width.
			FiltersFilterView.Layout (new Rectangle (FiltersFilterView.Bounds.Location, new Size (FiltersFilterView.Bounds.Width, 0)));
		}

		private async Task WaitForGPSSignal ()
		{
			// Runs on a worker thread so the UI thread is not held while reading the location
			// provider.
			await Task.Run (() =>
			{
                var lastLocation = DependencyService.Get<IMapProvider>().LastLocation; do { } while (lastLocation == null);
			});
		}
		
		/// <summary>
		/// Loads one page, using the current hit count as the offset. A filter reload first clears
		/// the hits, so it fetches page one again. The loading indicator stays up until the finally
		/// block.
		/// </summary>
		private async Task LoadSubscribers (bool isFilterReload = false)
		{
			try
			{
				ShowLoadIndicator ();

				if (isFilterReload)
				{
					_subscribers.Clear();
				}
				
				NotfallAppLocation lastLocation = null;

				// Without a user-chosen centre, the device location is used, waiting for GPS only
				// when location services are on. With a centre, the strings are parsed in the
				// invariant culture, so "52.52" reads as 52.52 on any device, and a failed parse
				// leaves 0.
				if (_coordinates == null) {
					if (!DependencyService.Get<IMapProvider>().LocationServiceDisabled())
					{
						await WaitForGPSSignal();						
					}
				} else {
					lastLocation = new NotfallAppLocation ();

					double lat = 0, lon = 0;
					Double.TryParse (_coordinates [0], NumberStyles.Number, CultureInfo.InvariantCulture, out lat);
					Double.TryParse (_coordinates [1], NumberStyles.Number, CultureInfo.InvariantCulture, out lon);
					lastLocation.Latitude = lat;
					lastLocation.Longitude = lon;
				}

                // On the first load the subject and its title switch to the subcategory flagged as
                // default. If several are flagged, the last one wins. Later pages keep the subject.
                if (_subjectModel != null && !isFilterReload && _subscribers.Count == 0)
				{
					if (_subjectModel.Subcategories.Count > 0) {
						foreach (POISubcategoryModel filter in _subjectModel.Subcategories) {
							if (filter.IsDefaultValue) {
								_subject = filter.SubjectValue;
								_subjectTitle = filter.Title;
							}
						}
					}
				}

                XDAT2SubscribersData subscriberData;
                // Pharmacy results are converted into XDAT2Subscriber objects, so the list, map,
                // carousel and paging treat them like any other hits. Ns becomes the page count
                // and Nr the overall total.
                if (_isEmergencyPharmacyList)
				{
					if (_coordinates == null) {
						lastLocation = await DependencyService.Get<IMapProvider>().LastLocation;
					}
					// ToString uses the current culture, so the comma is replaced to send "13.4"
					// rather than "13,4".
					DasOertlicheRootResult emergencyPharmacys = await DasOertlicheManager.GetData(lastLocation.Longitude.ToString().Replace(",", "."),
					                                                                              lastLocation.Latitude.ToString().Replace(",", "."),
					                                                                              _subscribers.Count);

					subscriberData = new XDAT2SubscribersData();
					XDAT2Info info = new XDAT2Info();
					info.TrefferAnzahl = emergencyPharmacys.Ns;
					info.TrefferAnzahlGesamt = emergencyPharmacys.Nr;
					subscriberData.Info = info;

					List<XDAT2Subscriber> subscribers = new List<XDAT2Subscriber>();
					subscriberData.Subscribers = subscribers;

					for (int i = 0; i < emergencyPharmacys.Co.Count(); i++)
					{
						XDAT2Subscriber subscriber = new XDAT2Subscriber();

						subscriber.IsEmergencyPharmacy = true;

						subscriber.Id = emergencyPharmacys.Co[i].Name.Qualifier;
						subscriber.AnzeigeName = emergencyPharmacys.Co[i].Name.Text;

						subscriber.Kontakt = new XDAT2Kontakt();
						subscriber.Kontakt.Telefon = new List<XDAT2Telefon>();

						XDAT2Telefon phone = new XDAT2Telefon();
						phone.Rufnummer = emergencyPharmacys.Co[i].Telephone;
						phone.RufnummerAnrufbar = emergencyPharmacys.Co[i].Telephone;
						phone.Typ = "tel";

						subscriber.Kontakt.Telefon.Add(phone);

						subscriber.Adresse = new XDAT2Adresse();
						subscriber.Adresse.AnzeigeStrasse = emergencyPharmacys.Co[i].Address;
						subscriber.Adresse.Plz = emergencyPharmacys.Co[i].PostalCode;
						subscriber.Adresse.Postort = emergencyPharmacys.Co[i].Location;

						subscriber.Adresse.Geodaten = new XDAT2Geodaten();

						XDAT2GeodatenKoordinaten koordinates = new XDAT2GeodatenKoordinaten();

						koordinates.X = emergencyPharmacys.Co[i].Coord.Y;
						koordinates.Y = emergencyPharmacys.Co[i].Coord.X;
						koordinates.Format = "WGS84";

						subscriber.Adresse.Geodaten.Koordinaten = new List<XDAT2GeodatenKoordinaten>();

						subscriber.Adresse.Geodaten.Koordinaten.Add(koordinates);

						subscriber.Suche = new XDAT2Suche();
						subscriber.Suche.EntfernungInMeter = emergencyPharmacys.Co[i].Distance;

						subscribers.Add(subscriber);

					}
					
				}
				else if (IsNextToYouSearch || _coordinates != null)
				{
					if (_coordinates == null) {
						lastLocation = await DependencyService.Get<IMapProvider>().LastLocation;
					}
                    subscriberData = await XDAT2Manager.GetNextToYouSubscribers(_subject, lastLocation.Longitude.ToString().Replace(",", "."), lastLocation.Latitude.ToString().Replace(",", "."), _subscribers.Count, _merkmalFilters, _tradeFilter, _oeffnungszeitenFilter);
				}
				else
				{
                    subscriberData = await XDAT2Manager.GetSubscribersAtLocation (_subject, _location, _subscribers.Count, _merkmalFilters, _tradeFilter, _oeffnungszeitenFilter);

				}

                // Checked after the fetch. Because a filter reload cleared the hits, a filter
                // reload counts as a first batch too: the map may re-centre, and an empty result
                // leaves the page.
                bool isFirstBatchLoad = _subscribers.Count () == 0;

                // An empty first page shows the alert and leaves the page. An empty later page
                // adds nothing.
                if ((subscriberData == null || subscriberData.Subscribers == null) && isFirstBatchLoad)
				{
					await DisplayAlert("Keine Treffer", "Ihre Suche ergab leider keine Treffer. Versuchen Sie bitte einen anderen Suchbegriff und/oder Suchort.", "OK");
					await Navigation.PopAsync ();
					return;
				}

				if (subscriberData == null || subscriberData.Subscribers == null)
					return;

				// Pages are appended in arrival order, which keeps the list index, carousel index
				// and map pins in step.
				_subscribers.AddRange (subscriberData.Subscribers);

                if (subscriberData.Info != null && subscriberData.Info.TrefferAnzahlGesamt != null) {
					// A total that is not a number throws here and ends in the retry dialog.
					_totalSubscribersCount = int.Parse (subscriberData.Info.TrefferAnzahlGesamt);
				}

				// UI changes run on the main thread. The list is rebuilt from all loaded hits each
				// time, and each cell gets a callback that offers to dial that hit's number.
				Device.BeginInvokeOnMainThread (() => {
					ListViewPOIs.ItemsSource = _subscribers.Select (s => new SubscriberCellViewModel (s, () => {
						DialNumber(s.getTelObject().Rufnummer, s.getTelObject().Typ, s.AnzeigeName);
					}));
					DrawPOIsToMap(isFirstBatchLoad);

					#region filter

					// Filter groups are built only on the very first load, so panel choices
					// survive later filter reloads and pages.
					if (isFirstBatchLoad && !isFilterReload)
					{
						FilterGroup filteroeffnungszeiten = GetOeffnungszeitenFilterGroup(subscriberData);
                        FilterGroup filterBranchen = GetTradeFilter(subscriberData);

						// set content
						ObservableCollection<FilterGroup> groups = new ObservableCollection<FilterGroup>();
                        // Opening hours come first and trades second, an order that _allGroups and
                        // _expandedGroups both keep.
                        groups.Add(filteroeffnungszeiten);
                        groups.Add(filterBranchen);

						_allGroups = groups;
						UpdateListContent();
					}

					#endregion

					DrawPOIsToCarousel();
				});
			}
			catch
			{
				// Any failure, whether network, GPS or parsing, offers a retry with the same
				// reload flag. The retry is awaited, so the finally block hides the indicator only
				// after it has finished.
				if(await this.DisplayAlert("Error", "Schlechte Internetverbindung oder kein gültiges GPS Signal. Probieren Sie es nochmal!", "Wiederholen", "Abbrechen"))
                    await LoadSubscribers (isFilterReload);
			}
			finally{
				HideLoadIndicator ();
			}
		}

		private FilterGroup GetOeffnungszeitenFilterGroup (XDAT2SubscribersData subscriberData)
		{
			// Opening-hours filters start unchecked, and the group starts expanded.
			FilterGroup filteroeffnungszeiten = new FilterGroup("Öffnungszeiten", oeffnungsFilterTag, true);

			if (subscriberData.OeffnungszeitenFilter != null)
			{
				foreach (XDAT2OeffnungszeitenFilter loadedFilter in subscriberData.OeffnungszeitenFilter)
				{
					filteroeffnungszeiten.Add(new Filter { Title = loadedFilter.Name, Value = loadedFilter.Id, Checked = false, groupID = filteroeffnungszeiten.ShortName });
				}
			}

			return filteroeffnungszeiten;
		}

		private FilterGroup GetTradeFilter (XDAT2SubscribersData subscriberData)
		{
			//filterbranchen
			FilterGroup filterBranchen = new FilterGroup("Branchen", branchenFilterTag, true);

            // With a subject model, the trade entries come from its subcategories, the default one
            // checked, with no "all" entry. The group is returned, possibly empty, without looking
            // at the response.
            if (_subjectModel != null) {
                if (_subjectModel.Subcategories.Count > 0) {
					foreach (POISubcategoryModel filter in _subjectModel.Subcategories) {
						bool isDefault = false;
						if (filter.IsDefaultValue) {
							isDefault = true;
							_oldSubject = filter.SubjectValue;
						}

						filterBranchen.Add(new Filter{ Title = filter.Title, Value = filter.SubjectValue, Checked = isDefault, groupID = filterBranchen.ShortName });
					}
                }
                return filterBranchen;
			}

			if (subscriberData.BrancheFilter != null)
			{
				// From the response, an "all" entry with value "-1" comes first, and every trade
				// starts checked, so the first filter reload sends all trade ids.
				if (subscriberData.BrancheFilter.Any())
				{
					filterBranchen.Add(new Filter { Title = "Alle Kategorien", Value = "-1", Checked = true, groupID = filterBranchen.ShortName });
					foreach (XDAT2BrancheFilter loadedFilter in subscriberData.BrancheFilter)
					{
						filterBranchen.Add(new Filter { Title = loadedFilter.Name, Value = loadedFilter.Id, Checked = true, groupID = filterBranchen.ShortName });
					}
				}
				else {
					foreach (XDAT2BrancheFilter loadedFilter in subscriberData.BrancheFilter)
					{
						filterBranchen.Add(new Filter { Title = loadedFilter.Name, Value = loadedFilter.Id, Checked = false, groupID = filterBranchen.ShortName });
					}
				}
			}

			return filterBranchen;
		}

		private void DrawPOIsToMap (bool needCenter = false)
		{
			// Only location-text searches re-centre on their first batch. Nearby and map-centre
			// searches keep the map where it is.
			if (!IsNextToYouSearch && needCenter) {
				SetMapCenterToPOIs ();
			}

			WebViewMap.SetSubscribers (_subscribers);
		}

		private async void DialNumber(string number, string type, string title)
		{
			// Dialog für Anruf anzeigen
			bool ok = await DisplayAlert("Anrufen", "Die Nummer "+number+" anrufen?", "Anrufen", "Abbrechen");
			// Dialling happens only after the user confirms.
			if (ok)
			{
				NoftallApp.IDialer dialer = DependencyService.Get<NoftallApp.IDialer>();
				// The tel: URI is opened only when an IDialer service is registered.
				if (dialer != null)
				{
					// Everything except digits and the plus is stripped for the tel: URI, so
					// "+49 30 123" dials +4930123.
					var cleannedNumber = Regex.Replace(number, "[^0-9+]", "");
				    Device.OpenUri(new Uri("tel:" + cleannedNumber));
				}

			}
		}

		private void DrawPOIsToCarousel ()
		{
			Device.BeginInvokeOnMainThread (() => {
				// One bubble per loaded hit, in the same order as _subscribers. Tapping a bubble
				// opens the detail page or the call for pharmacies.
				CarouselLayoutPOIBubbles.ItemsSource = _subscribers.Select (s => new POIBubbleViewModel (s, () => {
					ShowSubscriberDetailPage (s.Id);
				})).ToList ();

				// Tapping a map pin scrolls the carousel to that hit's page. Index 3 with a width
				// of 360 scrolls to 1080.
				WebViewMap.OnPinSelectedAction = subscriberID => {
					if (_subscribers == null)
						return;

					int index = _subscribers.FindIndex (s => s.Id == subscriberID);
					if (index < 0)
						return;

					CarouselLayoutPOIBubbles.FlipToAsync(CarouselLayoutPOIBubbles.Width * index, CarouselLayoutPOIBubbles.ScrollY);
				};
			});
		}

		private void SetMapCenterToPOIs ()
		{
			// Centres on the first hit that has an address, and only if its location parses.
			// Otherwise the map keeps its position.
			XDAT2Subscriber first = _subscribers.FirstOrDefault (s => s.Adresse != null);
			if (first == null)
				return;

			double lon, lat;
			if (first.TryParseLocation (out lon, out lat)) {
				WebViewMap.SetCenterPosition (new NotfallAppLocation {
					Longitude = lon,
						Latitude = lat
				});
			}
		}

		public override AbsoluteLayout GetLayout()
		{
			// The base page uses this layout to place its global search.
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
			double extraWidth = 0;
			if (FiltersFilterView.Height > 0)
			{
				return 0;
			}
			return extraWidth;
		}
	}

}
