/*
 * Supplies the Android asset folder as the base URL for the shared IBaseUrl dependency, which
 * DependencyService resolves through the assembly attribute.
 */
using Android.OS;
using Java.Interop;
using Android.Locations;
using Xamarin.Forms;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Location;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Widget;
using IOPath = System.IO.Path;

[assembly: Dependency(typeof(NotfallApp.Droid.BaseUrl))]

namespace NotfallApp.Droid
{
    public class BaseUrl : IBaseUrl
    {
        public string Get()
        {
            return "file:///android_asset/";
        }
    }
}
