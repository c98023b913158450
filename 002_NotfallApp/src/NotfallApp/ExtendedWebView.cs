/*
 * A WebView whose OnWebInternTabbed logs a fixed tracking event and then opens the given URL
 * through the platform; a null URL returns before anything is tracked or opened.
 */
using System;
using NoftallApp;
using Xamarin.Forms;

namespace NotfallApp
{
    public class ExtendedWebView : WebView
    {
        public ExtendedWebView()
        {

        }

        public void OnWebInternTabbed(string url)
        {
            if (url == null) return;
            var dic = new System.Collections.Generic.Dictionary<string, string>();
            dic.Add("wipe_code", "Erste Hilfe: ASB");
            DependencyService.Get<ITorvarelDependency>().trackEvent("notfall-app.erste_hilfe.asb", dic);
            Device.OpenUri(new Uri(url));
        }
    }
}
