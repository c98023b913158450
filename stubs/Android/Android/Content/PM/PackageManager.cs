// Stand-in for Android.Content.PM (Mono.Android): the package manager, answering from the app's
// manifest and from the device state's installed apps.
using System.Collections.Generic;
using Android.Content;

namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }

	public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

	[System.Flags]
	public enum PackageInfoFlags { MatchDefaultOnly = 65536 }

	public class ApplicationInfo : Java.Lang.Object
	{
		public int LabelRes { get; set; }
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
	}

	public class ResolveInfo : Java.Lang.Object
	{
		public string Handles { get; set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			return new PackageInfo { PackageName = packageName, VersionName = StandIn.App.VersionName };
		}

		/// <summary>The apps that handle an intent: an SMS app for smsto:, a mail app for message/rfc822.</summary>
		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags)
		{
			var apps = StandIn.Device.Current.Apps;
			var list = new List<ResolveInfo> ();
			if (apps.Sms && intent.Action == Intent.ActionSendto && intent.Data?.Scheme == "smsto")
				list.Add (new ResolveInfo { Handles = "sms" });
			if (apps.Mail && intent.Action == Intent.ActionSend && intent.Type == "message/rfc822")
				list.Add (new ResolveInfo { Handles = "mail" });
			return list;
		}
	}
}
