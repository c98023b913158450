/*
 * Renders every Xamarin.Forms NavigationPage with a custom Android action bar. The constructor
 * hides the app icon and swaps the up indicator for the emptyback drawable. On the first property
 * change of the page, a custom view is built with a logo image and a centred title. The image and
 * title are tagged "imageView" and "textView" so that TabbedPageCustom can find them and show one
 * or the other. After that, each change only copies the current page's title into the text view.
 */
using System.ComponentModel;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using NotfallApp.Droid;
using NotfallApp.Droid.Renderers.TabbedPage;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using TColor = Android.Graphics.Color;
using PlatformColor = Android.Graphics.Color;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.NavigationPage), typeof(NotfallApp.Droid.Renderers.TabbedPage.NavigationBarCustom))]

namespace NotfallApp.Droid.Renderers.TabbedPage
{
    public class NavigationBarCustom : Xamarin.Forms.Platform.Android.NavigationRenderer
    {
        /// <summary>
        /// Taken from the hosting activity in the constructor; the renderer needs Context to be an
        /// Activity with a platform ActionBar.
        /// </summary>
        Android.App.ActionBar _actionBar;

        public NavigationBarCustom()
        {
            _actionBar = (((Activity)Context).ActionBar);
            RemoveAppIconFromActionBar();
            RemoveBackButtonFromActionBar();

        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only changes raised by a NavigationPage update the bar; other senders are ignored.
            var navPage = sender as NavigationPage;
            if (navPage == null)
            {
                return;
            }
     
            SetCustomActionBar(navPage);
        }

        void RemoveAppIconFromActionBar()
        {
            // A transparent drawable takes the icon's place, so no app icon is drawn.
            _actionBar.SetIcon(new ColorDrawable(Xamarin.Forms.Platform.Android.ColorExtensions.ToAndroid(Xamarin.Forms.Color.Transparent))); // this will remove the app icon.
        }

        void RemoveBackButtonFromActionBar()
        {
           
            // The home button does not react to taps, while the up indicator stays shown but drawn
            // with the emptyback drawable.
            _actionBar.SetHomeButtonEnabled(false);
            _actionBar.SetDisplayHomeAsUpEnabled(true);
            _actionBar.SetHomeAsUpIndicator(Resource.Drawable.emptyback);
        }
        void SetCustomActionBar(NavigationPage page)
        {
            // The custom view is built once per action bar; later calls find it and only update
            // the title.
            if (_actionBar.CustomView == null)
            {
                _actionBar.SetDisplayShowCustomEnabled(true);
                _actionBar.SetDisplayShowTitleEnabled(false);
                var layout = new Android.Widget.RelativeLayout(Context);
                layout.SetBackgroundColor(TColor.Transparent);
                layout.SetGravity(GravityFlags.Center);

                ImageView imageView = new ImageView(Context);
                // The tags are the lookup keys for FindViewWithTag here and in TabbedPageCustom,
                // so renaming them breaks both.
                imageView.Tag = "imageView";
                imageView.LayoutParameters = new Android.Widget.RelativeLayout.LayoutParams(
                                                                           Android.Widget.RelativeLayout.LayoutParams.FillParent,
                                                                           Android.Widget.RelativeLayout.LayoutParams.FillParent);
                imageView.SetImageResource(Resource.Drawable.icon);
               
                imageView.SetBackgroundColor(TColor.Transparent);
                // FitStart scales the logo to fit and keeps its aspect ratio, aligning it to the
                // start of the bar.
                imageView.SetScaleType(ImageView.ScaleType.FitStart);
              
                layout.AddView(imageView);

                TextView textView = new TextView(Context);
                textView.Tag = "textView";
                var textLayout = new Android.Widget.RelativeLayout.LayoutParams(Android.Widget.RelativeLayout.LayoutParams.FillParent,
                                                                                                                                     Android.Widget.RelativeLayout.LayoutParams.WrapContent);
                // In the RelativeLayout the title sits centred on top of the full-size image, so
                // both share the same space.
                textLayout.AddRule(LayoutRules.CenterInParent);
                textView.LayoutParameters = textLayout;
                textView.SetBackgroundColor(TColor.Transparent);
                textView.Text = page.CurrentPage.Title;

                // Sp units follow the user's font size setting.
                textView.SetTextSize(Android.Util.ComplexUnitType.Sp, 18f);

                layout.AddView(textView);
                _actionBar.SetCustomView(layout, new Android.App.ActionBar.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            }

            // Runs on every property change, so the title follows CurrentPage, e.g. after a push
            // or pop.
            var txtView = _actionBar.CustomView.FindViewWithTag("textView");
            ((TextView)(txtView)).Text = page.CurrentPage.Title;

        }

    }





}
