/*
 * Gives ExtendedWebView a native Android WebView whose client passes every tapped link to the
 * element instead of following it. The control is created once. Each element change loads the new
 * element's HTML source with its base URL.
 */
using System;
using Android.Webkit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.ExtendedWebView), typeof(NotfallApp.Droid.Renderers.WebViewRenderer.ExtendedWebViewRenderer))]

namespace NotfallApp.Droid.Renderers.WebViewRenderer
{
    public class ExtendedWebViewRenderer : ViewRenderer<ExtendedWebView, Android.Webkit.WebView>
    {
        protected override void OnElementChanged(ElementChangedEventArgs<ExtendedWebView> e)
        {
            base.OnElementChanged(e);

            // Only the first OnElementChanged creates the WebView and its client. Later changes
            // reuse them.
            if (Control == null)
            {
                var webView = new Android.Webkit.WebView(Context);
                webView.SetWebViewClient(new ExtendedWebViewClient(url =>
                {
                    // Element is read when the link is tapped. After the element is detached it is
                    // null and the tap is dropped.
                    var elem = Element;
                    if (elem != null)
                        elem.OnWebInternTabbed(url);
                }));
                SetNativeControl(webView);
            }

            // The page's own HTML loads with its base URL; links tapped in it go to the element.
            var source = e.NewElement?.Source as HtmlWebViewSource;
            // Sources other than HtmlWebViewSource, and a null NewElement, load nothing here.
            if (source != null)
                Control.LoadDataWithBaseURL(source.BaseUrl, source.Html, "text/html", "UTF-8", null);
        }
    }

    public class ExtendedWebViewClient : WebViewClient
    {
        Action<string> _onNavigate;

        public ExtendedWebViewClient(Action<string> onNavigate) : base()
        {
            _onNavigate = onNavigate;
        }

        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
        {
            // Every URL, including ones the page loads itself, goes to the callback.
            _onNavigate(url);

            // Always true, so the WebView never navigates on its own.
            return true;
        }
    }
}
