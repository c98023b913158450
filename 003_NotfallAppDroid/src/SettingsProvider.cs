/*
 * Opens the system app details screen for this app, where the user can, for example, change its
 * permissions.
 */
using System;
using Android.Content;
using Android.Net;

[assembly: Xamarin.Forms.Dependency(typeof(NotfallApp.Droid.SettingsProvider))]

namespace NotfallApp.Droid
{
    public class SettingsProvider : ISettingsProvider
    {
		public void ShowGeneralSettings()
		{ 
			// The "package:" URI names which app's details screen opens.
			var uri = Android.Net.Uri.Parse("package:" + Xamarin.Forms.Forms.Context.PackageName);
			Intent myAppSettings = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, uri);
            myAppSettings.SetData(uri);
			// StartActivities with a one-element array starts just that settings activity.
			Xamarin.Forms.Forms.Context.StartActivities(new Intent[]{ myAppSettings });
		}

    }
}
