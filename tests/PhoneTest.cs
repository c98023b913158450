// Starts the app the way the device host does (MainActivity through the stand-in Android), with the
// replacement server on loopback, and reads what the phone shows (Screen) and prints (Output).
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;
using StandIn.DeviceHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NotfallApp.Tests
{
	public abstract class PhoneTest : IDisposable
	{
		static readonly StringBuilder output = new StringBuilder ();
		static readonly TextWriter writer = TextWriter.Synchronized (new StringWriter (output));
		protected static readonly string SettingsFile = Path.Combine (Path.GetTempPath (), "notfall-tests-" + Environment.ProcessId + ".json");

		static PhoneTest ()
		{
			Environment.SetEnvironmentVariable ("NOTFALL_SETTINGS", SettingsFile);
			Console.SetOut (writer);
			// The test thread blocks while the app runs: enough pool threads that its network calls never wait for one.
			System.Threading.ThreadPool.SetMinThreads (16, 16);
		}

		protected Phone Phone;

		protected PhoneTest ()
		{
			File.Delete (SettingsFile);
			lock (writer)
				output.Clear ();
		}

		/// <summary>Starts the app on the host's device.json, changed by <paramref name="device"/>.</summary>
		protected string Start (Action<JObject> device = null)
		{
			var json = JObject.Parse (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "device.json")));
			device?.Invoke (json);
			var file = Path.Combine (Path.GetTempPath (), "notfall-device-" + Environment.ProcessId + ".json");
			File.WriteAllText (file, json.ToString ());
			Phone = Phone.Start (file);
			return Phone.Screen ();
		}

		/// <summary>Does one command as the user would and returns the screen after it.</summary>
		protected string Do (string command)
		{
			Phone.Do (command);
			return Phone.Screen ();
		}

		/// <summary>Everything printed since the test began: log lines, tracking dispatches, intents, toasts.</summary>
		protected static string Output {
			get {
				lock (writer)
					return output.ToString ();
			}
		}

		public void Dispose ()
		{
			if (Phone != null && !Phone.Closed)
				Phone.Do ("quit");
		}
	}
}
