/*
 * When attached to a window, switches the host Activity's soft-keyboard mode to AdjustPan, so the
 * window pans when the keyboard shows. The focus and detach overrides only call the base class.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.GlobalSearchView), typeof(NotfallApp.Droid.GlobalSearchViewRenderer))]

namespace NotfallApp.Droid
{
    public class GlobalSearchViewRenderer: ViewRenderer<GlobalSearchView, Android.Views.View>
    {
        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // If Context is not an Activity, the keyboard mode is left unchanged.
            if (Context != null && Context is Activity)
            {
                Activity activity = (Activity)Context;

                if (activity.Window != null)
                {
                    // The mode applies to the whole window and is not restored on detach, so it
                    // stays for the rest of the activity.
                    activity.Window.SetSoftInputMode(SoftInput.AdjustPan);
                }
            }
        }
    }
}
