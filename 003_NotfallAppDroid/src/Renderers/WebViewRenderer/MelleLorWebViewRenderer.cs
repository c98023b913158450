/*
 * Shows a MelleLorWebView as a native Android WebView with JavaScript and DOM storage enabled. The
 * renderer loads the element's Uri. A custom WebViewClient stops navigation to "gs:" URLs and
 * passes them, minus the prefix, to the element's InvokeAction. Any other URL loads as usual, and
 * the element's LoadingFinished runs after each page finishes.
 */
using System;
using Android.Webkit;
using NotfallApp.Droid.Renderers.WebViewRenderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.MelleLorWebView), typeof(NotfallApp.Droid.Renderers.WebViewRenderer.MelleLorWebViewRenderer))]

namespace NotfallApp.Droid.Renderers.WebViewRenderer
{
    public class MelleLorWebViewRenderer : ViewRenderer<MelleLorWebView, Android.Webkit.WebView>
    {
        public MelleLorWebViewRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<MelleLorWebView> e)
        {
            base.OnElementChanged(e);

            // The native WebView and its client are created only once; a later element swap reuses
            // them and just loads the new Uri.
            if (Control == null)
            {
                // Links with the "gs:" scheme are handed to the element with the prefix removed.
                // The null checks cover callbacks that arrive after the element is detached.
                var client = new MelleLorWebViewClient(() => Element?.LoadingFinished(), url =>
                {
                    var elem = Element;
                    if (elem != null)
                        elem.InvokeAction(url.Substring("gs:".Length));
                });

                var webView = new Android.Webkit.WebView(Context);
                webView.Settings.JavaScriptEnabled = true;
                // DOM storage turns on localStorage and sessionStorage for the loaded pages.
                webView.Settings.DomStorageEnabled = true;
                webView.SetWebViewClient(client);
                webView.SetWebChromeClient(new WebChromeClient());

                if (Element != null)
                {
                    // IsEnabled is copied from the element only at creation time.
                    webView.Enabled = Element.IsEnabled;
                }
                SetNativeControl(webView);
            }

            if (e.NewElement != null)
            {
                // Loads the Uri of the element attached at this point, on the first attach and on
                // each later element change.
                Control.LoadUrl(Element.Uri);
            }
        }

        void MelleLorJS(string url)
        {
            var elem = Element;
            if (elem != null)
                elem.InvokeAction(url.Replace("gs:", ""));
        }
    }

    /// <summary>
    /// Lets the renderer take part in WebView navigation through two callbacks, one for "gs:" links
    /// and one for finished pages.
    /// </summary>
    public class MelleLorWebViewClient : WebViewClient
    {
        Action<string> _onNavigate;
        Action _onFinishedLoading;

        public MelleLorWebViewClient(Action onFinishedLoading, Action<string> onNavgiate) : base()
        {
            _onFinishedLoading = onFinishedLoading;
            _onNavigate = onNavgiate;
        }

        // Give the host application a chance to take over the control when a new url is about to be loaded in the current WebView.
        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
        {
            // Returning false lets the WebView load the URL itself. A "gs:" URL is consumed
            // instead, e.g. "gs:call" goes to the callback, and the renderer's callback then
            // passes "call" to the element.
            if (!url.StartsWith("gs:"))
                return false;

            _onNavigate(url);

            return true;
        }

        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);

            // The finished-loading callback is optional; a null callback is skipped.
            if (_onFinishedLoading != null)
                _onFinishedLoading();
        }
    }

}
