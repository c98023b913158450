/*
 * Underlines CustomLabel text on Android by adding the underline bit to the native TextView's
 * paint flags. This happens when the element is attached and again after any of its property
 * changes.
 */
using Android.Text;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.OS;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.CustomLabel), typeof(NotfallApp.Droid.CustomLabelRenderer))]

namespace NotfallApp.Droid
{
    public class CustomLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // The cast needs Element to be a CustomLabel. The export attribute ensures that for
            // this renderer.
            if (Control != null && Element != null && ((CustomLabel)Element).IsUnderlined)
            {
                // The underline flag is added to the existing paint flags.
                Control.PaintFlags |= PaintFlags.UnderlineText;
            }
        }


        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // This check runs after every property change, not only changes to IsUnderlined. Using
            // OR leaves the other paint flags in place.
            if (Control != null && Element != null && ((CustomLabel)Element).IsUnderlined)
            {
                Control.PaintFlags |= PaintFlags.UnderlineText;
            }
        }
    }
}
