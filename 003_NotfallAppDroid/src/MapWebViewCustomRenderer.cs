/*
 * Draws MapWebView as an empty native Android View, created once when no control exists. The
 * view's Enabled state copies the element's IsEnabled only at that moment.
 */
using Android.Text;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.OS;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.MapWebView), typeof(NotfallApp.Droid.MapWebViewCustomRenderer))]

namespace NotfallApp.Droid
{
    public class MapWebViewCustomRenderer : ViewRenderer<MapWebView, Android.Views.View>
    {
        
        protected override void OnElementChanged(ElementChangedEventArgs<MapWebView> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                var view = new Android.Views.View(Context);

                // With no element, the view keeps Android's default enabled state.
                if (Element != null)
                {
                    view.Enabled = Element.IsEnabled;
                }

                SetNativeControl(view);
            }
        }

    }
}
