/*
 * Returns the version name from this app's package info, for shared code through the Xamarin.Forms
 * DependencyService.
 */
using Android.Content.PM;

[assembly: Xamarin.Forms.Dependency(typeof(NotfallApp.Droid.VersionProvider))]

namespace NotfallApp.Droid
{
    public class VersionProvider : IVersionProvider
    {

        public string GetVersionNumber()
        {
           var context = Xamarin.Forms.Forms.Context;

            // Flags of 0 ask for no extra package details; VersionName is always part of the basic
            // info.
            return context.PackageManager.GetPackageInfo(context.PackageName, (PackageInfoFlags)0).VersionName;
        }

    }
}
