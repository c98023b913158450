/*
 * Receives action strings of the form "method?key=value&..." and reacts to them in the app.
 * InvokeAction splits off the method name, ParseDataString turns the rest into a parameter
 * dictionary, and a switch hands the values to handlers. These handlers open external URIs, push
 * WebViewPage, RoutePage or SubscriberDetailPage, save a contact, or compose an email. Pages hook
 * into loading through LoadingFinishedAction, which LoadingFinished forwards to. GetOrDefault
 * returns null for a missing string key, and each handler checks for that null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Xamarin.Forms;
using XLabs.Serialization;

namespace NotfallApp
{
    public static class DictionaryExtension
    {
        /// <summary>
        /// TryGetValue sets the out value to default(TValue) when the key is missing, so a missing
        /// key yields null for reference types and zero for numbers.
        /// </summary>
        public static TValue GetOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue result;
            dictionary.TryGetValue(key, out result);
            return result;
        }
    }

    public class MelleLorWebView : Xamarin.Forms.View
    {
        public static readonly BindableProperty UriProperty = BindableProperty.Create<MelleLorWebView, string>(p => p.Uri, null);

        public Action LoadingFinishedAction;

        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public void LoadingFinished()
        {
            if (LoadingFinishedAction != null)
            {
                this.LoadingFinishedAction();
            }
        }

        public void InvokeAction(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            // The method is the text before the first '?'. When there is no '?' or it sits at
            // index 0, the whole string is used. For example, "Route?daddr=X" becomes "route".
            var method = data.Substring(0, data.IndexOf('?') > 0 ? data.IndexOf('?') : data.Length);
            method = method.ToLower();
            var parameter = this.ParseDataString(data);

            // Unknown methods are ignored, and "track" and "changesubscriber" are accepted on
            // purpose without doing anything.
            switch (method)
            {
                case "map":
                    this.OnMapTabbed(parameter.GetOrDefault("url"));
                    break;
                case "web":
                    this.OnWebTabbed(parameter.GetOrDefault("url"));
                    break;
                case "webintern":
                    this.OnWebInternTabbed(parameter.GetOrDefault("url"));
                    break;
                case "savetoaddressbook":
                    this.OnSaveToAddressBookTabbed(parameter.GetOrDefault("fax"), parameter.GetOrDefault("email"), parameter.GetOrDefault("web"), parameter.GetOrDefault("telephone"), parameter.GetOrDefault("addresslocality"), parameter.GetOrDefault("postalcode"), parameter.GetOrDefault("houseno"), parameter.GetOrDefault("streetaddress"), parameter.GetOrDefault("subscribername"));
                    break;
                case "route":
                    this.OnRouteTapped(parameter.GetOrDefault("daddr"));
                    break;
                case "subscriberdetail":
                    this.OnSubscirberDetailTabbed(parameter.GetOrDefault("url"));
                    break;
                case "track":
                    //Notfall App does not need any other tracking at the momemnt
                    break;
                case "changesubscriber":
                    break;
                case "startnavigation":
                    this.OnNavigationTapped(parameter.GetOrDefault("daddr"));
                    break;
                case "nichtinkognitoemail":
                    this.OnEmailTabbed(parameter.GetOrDefault("email"));
                    break;
            }
        }

        public void WindowsBackButtonTapped()
        {
            try
            {
                this.Navigation.PopAsync(false);
            }
            catch (Exception)
            {
            }
        }

        private Dictionary<string, string> ParseDataString(string data)
        {
            // With no '?', IndexOf returns -1, so the substring starts at 0 and the whole string
            // is read as the query.
            var uri = data.Substring(data.IndexOf('?') + 1);

            // Everything after "url=" is one value, decoded once. For example, "web?url=A?x=1&y=2"
            // yields url "A?x=1&y=2".
            if (uri.StartsWith("url="))
            {
                // we need to handle values specifically, as they can contain '&' or '=' which are not escaped.
                return new Dictionary<string, string> { { "url", WebUtility.UrlDecode(uri.Substring(uri.IndexOf("url=") + 4)) } };
            }

            // Otherwise the query is split on '&', each key ends at its first '=', and the rest is
            // rejoined and URL-decoded. For example, "a=1=2" gives "a" mapped to "1=2". Keys are
            // case-sensitive, and a repeated key makes ToDictionary throw.
            return
                uri
                .Split('&')
                .Select(o =>
                {
                    var pair = o.Split('=');
                    return new string[] { pair[0], WebUtility.UrlDecode(string.Join("=", pair.Skip(1)))  };
                })
                .ToDictionary(pair => pair[0], pair => pair[1]);
        }

        private void OnNavigationTapped(string destinationAddress)
        {
            if (destinationAddress == null)
            {
                return;
            }

            // The third-party maps app is chosen per platform: Apple Maps on iOS and Google Maps
            // on the others. The address is escaped so that spaces and commas survive inside the
            // query.
            Device.OpenUri(new Uri(Device.OnPlatform("http://maps.apple.com/?daddr=", "http://maps.google.com/maps?daddr=", "http://maps.google.com/maps?daddr=") + System.Uri.EscapeDataString(destinationAddress)));
        }

        private void OnRouteTapped(String destinationAddress)
        {
            if (destinationAddress == null)
            {
                return;
            }

            this.Navigation.PushAsync(new RoutePage(destinationAddress), false);
        }

        private void OnMapTabbed(string url)
        {
            if (url == null)
            {
                return;
            }

            this.Navigation.PushAsync(new WebViewPage(url, ""), false);
        }

        private void OnWebTabbed(string url)
        {
            if (url == null)
            {
                return;
            }

            // A malformed URL throws in the Uri constructor, and the user sees an error alert.
            try
            {
                Device.OpenUri(new Uri(url));
            }
            catch
            {
                this.GetParentPage().DisplayAlert("Error", "Es ist ein Fehler aufgetreten!", "OK");
            }
        }

        private void OnWebInternTabbed(string url)
        {
            if (url == null)
            {
                return;
            }

            this.Navigation.PushAsync(new WebViewPage(url, ""), false);
        }

        private async void OnSubscirberDetailTabbed(string url)
        {
            if (url == null)
            {
                return;
            }

            var splittedUrl = url.Split('/');
            string subsriberIdFromUrl = null;
            if (splittedUrl != null && splittedUrl.Count() >= 4)
            {
                subsriberIdFromUrl = splittedUrl[3];
            }

            if (subsriberIdFromUrl != null)
            {
                // When no subscriber is found for the ID, nothing is opened.
                var xdataSubscriber = await XDAT2Manager.GetSubscriberById(subsriberIdFromUrl);
                if (xdataSubscriber != null)
                {
                    await this.Navigation.PushAsync(new SubscriberDetailPage(xdataSubscriber), false);
                }
            }
            else
            {
                await this.Navigation.PushAsync(new WebViewPage(url + NotfallAppConstants.DETAIL_VIEW_MOBILE_PARAMS, ""), false);
            }
        }

        private async void OnSaveToAddressBookTabbed(string fax, string email, string web, string telephone, string city, string plz, string housno, string street, string name)
        {
            // The load indicator hides only after the contact has been saved, and the hide runs on
            // the main thread. The parent page must be a NotfallAppPage; otherwise parentPage is
            // null.
            NotfallAppPage parentPage = this.GetParentPage() as NotfallAppPage;
            parentPage.ShowLoadIndicator();
            await DependencyService.Get<IContactsProvider>().AddNewContact(fax, email, web, telephone, city, plz, housno, street, name);
            Device.BeginInvokeOnMainThread(() =>
            {
                parentPage.HideLoadIndicator();
            });
        }

        private void OnEmailTabbed(string emailAddress)
        {
            if (emailAddress == null)
            {
                return;
            }

            var messageProvider = DependencyService.Get<IMessageProvider>();
            // When the device cannot send email, the request is dropped silently.
            if (!messageProvider.CanSendEmail)
            {
                return;
            }

            messageProvider.SendEmail(emailAddress, "", "");
        }
    }
}
