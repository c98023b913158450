/*
 * Static holder for one shared Activity reference. It stays null until something assigns it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace NotfallApp.Droid
{
    public static class CurrentData
    {
        public static Activity CurrentActivity;
    }
}
