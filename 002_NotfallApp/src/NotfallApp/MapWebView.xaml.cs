/*
 * Hosts a hybrid web view that renders a JavaScript map and keeps it in step with the device
 * position and a list of subscribers. LoadMap fills the placeholders of the platform's map HTML
 * and registers the JS callbacks. Once the page has loaded, it centers the map and draws the user
 * marker, the POI setting and the subscriber pins. Later updates go through CallJsFunction calls
 * queued on the main thread, each skipped while no web view exists. Pin taps and coordinate
 * searches come back from the page as callbacks and are forwarded through the two public Action
 * fields.
 */
using Newtonsoft.Json;
using NotfallApp.View;
using NoftallApp;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using XLabs.Serialization;
using XLabs.Serialization.JsonNET;

namespace NotfallApp
{
	public partial class MapWebView : ContentView
	{
		/// <summary>
		/// Called on the main thread with the tapped pin's subscriber id, after the map has been
		/// centered on that pin; if unset, taps are ignored entirely, including the centering.
		/// </summary>
		public Action<string> OnPinSelectedAction;

		private CustomHybridWebView _webView;

		/// <summary>
		/// When set, takes priority over the provider's last location in CenterMapOnMe.
		/// </summary>
		private NotfallAppLocation _centerPosition;

		/// <summary>
		/// Null until SetSubscribers is called; until then DrawPins draws nothing.
		/// </summary>
		private List<XDAT2Subscriber> _subscribers;

		/// <summary>
		/// Read only when DrawPois runs after a page load, so a change takes effect on the next
		/// LoadMap or Reload.
		/// </summary>
		public bool ShowPOIs { get; set; }

		public MapWebView()
		{
			InitializeComponent();
			// Position updates arrive from this point on, but OnPositionChanged drops them until
			// LoadMap has created the web view.
			DependencyService.Get<IMapProvider>().RegisterLocationChangeEvent(OnPositionChanged, 50);
		}

		public void LoadMap()
		{
			// Each call builds a new web view with fresh callbacks; Reload cleans up the previous
			// one first.
			_webView = new CustomHybridWebView(new XLabs.Serialization.JsonNET.JsonSerializer());
			_webView.RegisterCallback("log", msg => { });
			_webView.RegisterCallback("pinSelected", OnPinSelected);
            _webView.RegisterCallback("searchWithCoordinates", SearchWithCoordinates);
			Content = _webView;

			var html = DependencyService.Get<IMapProvider>().GetMapSuiteHTML();

			// Only on iOS when isIOS8 returns true are the pin icons taken from remote addresses;
			// every other case uses local image URLs from the file reader.
			if(Device.OS == TargetPlatform.iOS && DependencyService.Get<IMapProvider>().isIOS8())
            {
                html = html.Replace("{{mePinIcon}}", "http://webview.directory-host.example/wp-content/uploads/icons/Icon_pin_me.png");
                html = html.Replace("{{standardIcon}}", "http://webview.directory-host.example/wp-content/uploads/icons/Icon_pin_standard.png");
                html = html.Replace("{{selectedIcon}}", "http://webview.directory-host.example/wp-content/uploads/icons/Icon_pin_selected.png");

            }else{

                html = html.Replace("{{mePinIcon}}", DependencyService.Get<IFileReader>().GetImageURL("Icon_pin_me"));
                html = html.Replace("{{standardIcon}}", DependencyService.Get<IFileReader>().GetImageURL("Icon_pin_standard"));
                html = html.Replace("{{selectedIcon}}", DependencyService.Get<IFileReader>().GetImageURL("Icon_pin_selected"));
            }

            if(Device.OS == TargetPlatform.Android)
            {
                // On Android the page loads the mapping script through a src attribute, so the
                // inline placeholder is emptied.
                html = html.Replace("{{mappingPath}}", "src=\"https://iw.mapandroute.de/MapAPI-1.1/js/mapping.js?vnr=0&pnr=3\"");
                html = html.Replace("{{mapping}}", "");

                //Zeilenumbrüche entfernen für Android
                html = html.Replace("\r", "");
                html = html.Replace("\t", "");
                html = html.Replace("\n", "");
            }
            else
            {

                // Elsewhere the script text is inlined into the page; Windows targets read
                // mapping.js by bare name, others prefix it with the platform base URL.
                html = html.Replace("{{mappingPath}}", "");
                if (Device.OS == TargetPlatform.Windows || Device.OS == TargetPlatform.WinPhone)
                {
                    html = html.Replace("{{mapping}}", DependencyService.Get<IFileReader>().ReadFile("mapping.js"));
                }
                else
                {
                    html = html.Replace("{{mapping}}", DependencyService.Get<IFileReader>().ReadFile(DependencyService.Get<IBaseUrl>().Get() + "/mapping.js"));
                }
            }
			

			_webView.Source = new HtmlWebViewSource
			{
				BaseUrl = "ms-appx-web:///Assets",
				Html = html
			};

			// Drawing waits for the page to finish loading because the JS functions it calls live
			// in that page; pins are drawn with firstLoad true so the first subscriber starts out
			// selected.
			_webView.LoadFinished = (sender, e) =>
			{
				CenterMapOnMe();
				DrawMePosition();
				DrawPois();
				DrawPins(true);

			};
		}

		public void SetCenterPosition(NotfallAppLocation location)
		{
			// Storing the location makes it stick for later CenterMapOnMe calls, such as the one
			// after a reload.
			_centerPosition = location;
			CenterMapOnMe();
		}

		public void SetSubscribers(List<XDAT2Subscriber> subscribers)
		{
			_subscribers = subscribers;
			DrawPins(false);
		}

		void OnPositionChanged(NotfallAppLocation pos)
		{
            if (_webView == null)
                return;
            
            // Each accepted update moves the map center to the new position, so the map follows
            // the user.
            SetCenterPosition(pos);
			DrawMePosition();
		}

		void OnPinSelected(string subscriberObjectString)
		{
			// The page passes the pin as a JSON string, parsed here to get its id and coordinates.
			var pin = JsonConvert.DeserializeObject<PinDefinition>(subscriberObjectString);
			var subscriberId = pin.SubscriberId;

			Device.BeginInvokeOnMainThread(() =>
			{
				if (OnPinSelectedAction != null)
				{
				    CenterMap(pin.Longitude, pin.Latitude);
                    OnPinSelectedAction(subscriberId);
				}
			});
		}

        public void OnUserScrolledCarousel (object obj)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Objects of any other type are ignored.
                if(obj is POIBubbleViewModel)
                {
                    var id = ((POIBubbleViewModel) obj).SubscriberId;
                    if(_webView != null)
                        _webView.CallJsFunction("setSelectedPinIconBySubscriberId", id);
                }
            });
        }

		void RemoveAllPins()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
                if (_webView == null)
                    return;
				_webView.CallJsFunction("removeAllPins");
			});
		}

		void DrawPins(bool firstLoad)
		{
			// The removal is posted before the addPin calls below, so old pins are queued for
			// clearing ahead of the new ones.
			RemoveAllPins();
            if (_subscribers == null)
                return;
            
			foreach (var subscriber in _subscribers)
			{
				// Declared inside the loop, so each queued lambda keeps its own subscriber's
				// coordinates.
				double longitude, latitude;
				// Subscribers whose location does not parse get no pin.
				if (subscriber.TryParseLocation(out longitude, out latitude))
				{
					Device.BeginInvokeOnMainThread(() =>
					{
                        if (_webView == null)
                            return;
                        
                        // Coordinates are sent with a dot as decimal separator even under cultures
                        // that format with a comma, e.g. 8,5 becomes 8.5.
                        if(Device.OS == TargetPlatform.iOS && DependencyService.Get<IMapProvider>().isIOS8())
                        {
                            _webView.CallJsFunction("addPin", subscriber.Id, "http://webview.directory-host.example/wp-content/uploads/icons/Icon_pin_standard.png", longitude.ToString().Replace(',', '.'), latitude.ToString().Replace(',', '.'));
                        }
                        else{
                            _webView.CallJsFunction("addPin", subscriber.Id, DependencyService.Get<IFileReader>().GetImageURL("Icon_pin_standard"), longitude.ToString().Replace(',', '.'), latitude.ToString().Replace(',', '.'));
                        }
                    });
				}
			}

			// Only on the first load and with at least one subscriber is the first subscriber's
			// pin marked selected, whether or not its location parsed.
			if (firstLoad && _subscribers.Count > 0)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
                    if (_webView == null)
                        return;
                    
                    _webView.CallJsFunction("setSelectedPinIconBySubscriberId", _subscribers.First().Id);
				});
			}
		}

		private void DrawPois()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
			    if (_webView == null)
			        return;

				_webView.CallJsFunction("setShowPOIs", ShowPOIs);
			});
		}

		/// <summary>
		/// Falls back to the provider's last location when no center was set; if that is null too,
		/// the map is left where it is.
		/// </summary>
		public async void CenterMapOnMe()
		{
			double longitude, latitude;
			if (_centerPosition != null)
			{
				longitude = _centerPosition.Longitude;
				latitude = _centerPosition.Latitude;
			}
			else
			{
				var location = await DependencyService.Get<IMapProvider>().LastLocation;
				if (location == null)
					return;

				longitude = location.Longitude;
				latitude = location.Latitude;
			}

			CenterMap(longitude, latitude);
		}

		void CenterMap(double longitude, double latitude)
		{
            Device.BeginInvokeOnMainThread(() =>
            {
                if (_webView == null)
                    return;

                _webView.CallJsFunction("setCenterPosition", longitude, latitude);
            });
		}


		/// <summary>
		/// Always uses the provider's last location, not _centerPosition, so the user marker shows
		/// the device position.
		/// </summary>
		async void DrawMePosition()
		{
			var lastLocation = await DependencyService.Get<IMapProvider>().LastLocation;
			if (lastLocation == null)
				return;

			Device.BeginInvokeOnMainThread(() =>
			{
                if (_webView == null)
                    return;

                _webView.CallJsFunction("setMePosition", lastLocation.Longitude, lastLocation.Latitude);
			});
		}

		/// <summary>
		/// Asks the page to reload the map inside the existing web view, unlike Reload, which
		/// rebuilds the web view and page.
		/// </summary>
		public void ReloadMap()
		{
            if (_webView == null)
                return;

				_webView.CallJsFunction("reloadMap");
		}

		public void Reload()
		{
            if (_webView != null)
                _webView.Cleanup();
			LoadMap();
		}

		/// <summary>
		/// Nothing is returned here; the call only triggers the page function.
		/// </summary>
		public void GetCenterCoordinates()
		{
            if (_webView != null)
                _webView.CallJsFunction("getCenterCoordinates");
		}

        private void SearchWithCoordinates(string IWCoordinate)
        {
            // Splits the comma-joined string from the page, e.g. "8.68,50.11" gives two strings;
            // neither count nor number format is checked before forwarding.
            string[] coords = IWCoordinate.Split(',');

            if(SearchWithNewCoordinatesAction != null)
            {
                SearchWithNewCoordinatesAction(coords);
            }
        }

        public Action<string[]> SearchWithNewCoordinatesAction;
	}
}
