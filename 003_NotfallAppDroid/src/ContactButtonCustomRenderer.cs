/*
 * Draws ContactButton on Android as a plain, empty Android View. The view is created only when no
 * native control exists yet, so later element changes keep the same view.
 */
using Android.Text;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.OS;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.ContactButton), typeof(NotfallApp.Droid.ContactButtonCustomRenderer))]

namespace NotfallApp.Droid
{
    public class ContactButtonCustomRenderer : ViewRenderer<ContactButton, Android.Views.View>
    {

        protected override void OnElementChanged(ElementChangedEventArgs<ContactButton> e)
        {
            base.OnElementChanged(e);

            // Control is null only before the first SetNativeControl call.
            if (Control == null)
            {
                var view = new Android.Views.View(Context);
                SetNativeControl(view);
            }
        }
    }
}
