/*
 * Renders Xamarin.Forms TabbedPages and chooses, for the custom action bar view built by
 * NavigationBarCustom, whether the logo or the title is shown. On each property change, and on the
 * first window visibility change, it reads NoftallApp.CurrentPage.LogoVisible and shows one view
 * while hiding the other. Each property change also stores the current activity in
 * CurrentData.CurrentActivity. On the first visibility change it also sets the stacked background
 * of the action bar to a fixed colour.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Widget;
using NotfallApp.Droid.Renderers.TabbedPage;
using Xamarin.Forms;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Java.Lang;
using Android.App;
using Android.Util;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.TabbedPage), typeof(NotfallApp.Droid.Renderers.TabbedPage.TabbedPageCustom))]

namespace NotfallApp.Droid.Renderers.TabbedPage
{
    public class TabbedPageCustom : Xamarin.Forms.Platform.Android.TabbedRenderer
    {
        /// <summary>
        /// Refreshed from Context in both callbacks, so SetCustomActionBar always reads the current
        /// activity's action bar.
        /// </summary>
        Activity activity;
        /// <summary>
        /// Lets the first visibility change do its setup only once; later visibility changes do
        /// nothing beyond the base call.
        /// </summary>
        bool isFirstDesign = true;

        public TabbedPageCustom()
        {
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            activity = Context as Activity;
            CurrentData.CurrentActivity = activity;
            SetCustomActionBar();
        }

        protected override void OnWindowVisibilityChanged(ViewStates visibility)
        {
            base.OnWindowVisibilityChanged(visibility);
            // The window can become visible before any property change, so activity is set here
            // as well.
            activity = Context as Activity;
            // The cast gives null when Context is not an Activity, and this line then throws.
            ActionBar actionbar =  activity.ActionBar;
            if (isFirstDesign)
            {
                SetCustomActionBar();

                ColorDrawable colorDrawable = new ColorDrawable(Android.Graphics.Color.ParseColor("#FFDC00"));
                // The stacked background is what the action bar draws behind its stacked tab row.
                actionbar.SetStackedBackgroundDrawable(colorDrawable);
                isFirstDesign=false;
            }
        }
        void SetCustomActionBar()
        {
            ActionBar actionbar = activity.ActionBar;
            // The tagged views exist only after NavigationBarCustom has built the custom view;
            // until then this method changes nothing.
            if (actionbar.CustomView != null)
            {
                Android.Views.View view = actionbar.CustomView;
                ImageView imageView = (ImageView)view.FindViewWithTag("imageView");
                TextView textView = (TextView)view.FindViewWithTag("textView");

                // Exactly one of logo and title is visible. Invisible instead of Gone keeps each
                // view's space in the layout, so the shown one does not shift.
                if (NoftallApp.CurrentPage.LogoVisible)
                {
                    imageView.Visibility = ViewStates.Visible;
                    textView.Visibility = ViewStates.Invisible;
                }
                else
                { 
                     
                    imageView.Visibility = ViewStates.Invisible;
                    textView.Visibility = ViewStates.Visible;
                }
            }
        }

        void ActionBarTabsSetup(ActionBar actionBar)
        {
            ActionBar.Tab tab = actionBar.GetTabAt(0);
            if (TabIsEmpty(tab))
            {
                TabSetup(tab, Resource.Drawable.placeholder);
            }
            tab = actionBar.GetTabAt(1);
            if (TabIsEmpty(tab))
            {
                TabSetup(tab, Resource.Drawable.placeholder);
            }

            tab = actionBar.GetTabAt(2);
            if (TabIsEmpty(tab))
            {
                TabSetup(tab, Resource.Drawable.placeholder);
            }

            tab = actionBar.GetTabAt(3);
            if (TabIsEmpty(tab))
            {
                TabSetup(tab, Resource.Drawable.placeholder);
            }
        }

        bool TabIsEmpty(ActionBar.Tab tab)
        {
            if ((tab != null) && (tab.CustomView == null))
            {
                return true;
            }
            return false;
        }

        void TabSetup(ActionBar.Tab tab, int resourceID)
        {
            LinearLayout tabLayout = new LinearLayout(base.Context);
            tabLayout.Orientation = Android.Widget.Orientation.Vertical;

            ImageView icon = new ImageView(activity);
            icon.SetImageResource(resourceID);
            icon.SetPadding(35 * (-1), 8, 35 * (-1), 16);

            TextView tabTextView = new TextView(base.Context);
            tabTextView.Text = "More";


            tabLayout.AddView(icon);
            tabLayout.AddView(tabTextView);

            tab.SetCustomView(tabLayout);
        }
    }

}
