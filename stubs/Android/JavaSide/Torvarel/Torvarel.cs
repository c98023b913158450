// Stand-in for the Java side of the Torvarel tracking SDK (com.torvarel.library.Torvarel and
// Torvarel$Config), reached through the stand-in JNI from the 004_ComTorvarel binding. Instances are
// kept by key; each tracked view or event is recorded in Torvarel.Dispatches and written to the log.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Util;

namespace JavaSide.Com.Torvarel.Library
{
	// One dispatch as the SDK would send it: instance, account/profile/environment, kind, title and data.
	public sealed class TrackedDispatch
	{
		public string InstanceKey, Account, Profile, Environment;
		public string Kind;   // "view" or "event"
		public string Title;
		public IReadOnlyDictionary<string, object> Data;

		public override string ToString () =>
			Kind + " \"" + Title + "\" {" + string.Join (", ", Data.Select (e => e.Key + "=" + e.Value)) + "} ["
			+ InstanceKey + " " + Account + "/" + Profile + "/" + Environment + "]";
	}

	[Register ("com/torvarel/library/Torvarel")]
	public sealed class Torvarel
	{
		static readonly Dictionary<string, Torvarel> instances = new Dictionary<string, Torvarel> ();

		// Every dispatch of every instance, oldest first (lock on it while reading).
		public static readonly List<TrackedDispatch> Dispatches = new List<TrackedDispatch> ();

		readonly string key;
		readonly Config config;

		Torvarel (string key, Config config)
		{
			this.key = key;
			this.config = config;
		}

		public static Torvarel createInstance (string key, Config config)
		{
			var t = new Torvarel (key, config);
			lock (instances)
				instances [key] = t;
			Log.Info ("Torvarel", "instance " + key + " created for " + config.accountName + "/" + config.profileName + "/" + config.environmentName);
			return t;
		}

		// null for a key no createInstance has made, as in the SDK.
		public static Torvarel getInstance (string key)
		{
			lock (instances)
				return instances.TryGetValue (key, out Torvarel t) ? t : null;
		}

		public void trackView (string viewTitle, IDictionary data) => Track ("view", viewTitle, data);
		public void trackEvent (string eventTitle, IDictionary data) => Track ("event", eventTitle, data);

		void Track (string kind, string title, IDictionary data)
		{
			var copy = new Dictionary<string, object> ();
			if (data != null)
				foreach (DictionaryEntry e in data)
					copy [(string) e.Key] = e.Value;
			var d = new TrackedDispatch {
				InstanceKey = key, Account = config.accountName, Profile = config.profileName,
				Environment = config.environmentName, Kind = kind, Title = title, Data = copy,
			};
			lock (Dispatches)
				Dispatches.Add (d);
			Log.Info ("Torvarel", "dispatch " + d);
		}

		[Register ("com/torvarel/library/Torvarel$Config")]
		public sealed class Config
		{
			internal readonly string accountName, profileName, environmentName;

			Config (string accountName, string profileName, string environmentName)
			{
				this.accountName = accountName;
				this.profileName = profileName;
				this.environmentName = environmentName;
			}

			public static Config create (Android.App.Application application, string accountName, string profileName, string environmentName)
				=> new Config (accountName, profileName, environmentName);
		}
	}
}
