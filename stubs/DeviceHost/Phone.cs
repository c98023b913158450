// Stand-in for the phone that runs the app: Android's launcher and activity manager (manifest,
// Application, MainLauncher activity and its lifecycle on the main thread), its dialogs, and the
// finger on the screen. The console Main and the tests drive it the same way: Start, Do, Screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace StandIn.DeviceHost
{
	public class Phone
	{
		/// <summary>An open alert, action sheet or picker: its text, its choices and what answering does (-1 = cancel).</summary>
		public class Dialog
		{
			public string Text;
			public string[] Choices;
			public string Cancel;
			public Action<int> Answer;
			public bool Blocking;
		}

		readonly Screen screen = new Screen ();
		readonly List<Dialog> dialogs = new List<Dialog> ();

		public Android.App.Activity Activity { get; private set; }
		public Android.App.Application Application { get; private set; }
		public Dialog OpenDialog { get { lock (dialogs) return dialogs.FirstOrDefault (); } }

		/// <summary>
		/// Starts the replacement server (unless NOTFALL_SERVER is set), loads the device state afresh (deviceFile,
		/// else NOTFALL_DEVICE, else device.json beside the host) and launches the app; returns once it has settled.
		/// </summary>
		public static Phone Start (string deviceFile = null)
		{
			if (deviceFile != null)
				Environment.SetEnvironmentVariable ("NOTFALL_DEVICE", Path.GetFullPath (deviceFile));
			StandIn.Device.Current = StandIn.Device.Load (Environment.GetEnvironmentVariable ("NOTFALL_DEVICE") ?? Path.Combine (AppContext.BaseDirectory, "device.json"));
			if (string.IsNullOrEmpty (Environment.GetEnvironmentVariable ("NOTFALL_SERVER")))
				Environment.SetEnvironmentVariable ("NOTFALL_SERVER", ReplacementServer.Start ());
			// A launch is a new process: the app's DependencyService singletons (MapProvider keeps its activity) start afresh.
			var dependencies = (System.Collections.IDictionary)typeof (DependencyService).GetField ("DependencyImplementations", BindingFlags.NonPublic | BindingFlags.Static).GetValue (null);
			foreach (var data in dependencies.Values)
				data?.GetType ().GetProperty ("GlobalInstance").SetValue (data, null);
			// So do the settings the app keeps in memory (NotfallAppSettings' caches): read again from the settings file.
			foreach (var field in Assembly.Load ("NotfallApp").GetType ("NotfallApp.NotfallAppSettings").GetFields (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
				field.SetValue (null, null);
			var phone = new Phone ();
			MainLoop.Start ();
			MainLoop.Invoke (phone.Launch);
			phone.WaitIdle ();
			return phone;
		}

		void Launch ()
		{
			var app = Assembly.Load ("NotfallApp.Droid");
			StandIn.App.Assembly = app;
			var android = (System.Xml.Linq.XNamespace)"http://schemas.android.com/apk/res/android";
			var permissions = StandIn.App.Manifest.Elements ("uses-permission").Select (p => (string)p.Attribute (android + "name"));
			Console.WriteLine ("LAUNCH " + StandIn.App.PackageName + " " + StandIn.App.VersionName + " [" + string.Join (", ", permissions) + "]");

			MessagingCenter.Subscribe<Page, AlertArguments> (this, Page.AlertSignalName, (page, a) => Open (new Dialog {
				Text = a.Title + ": " + a.Message, Choices = a.Accept != null ? new[] { a.Accept } : new string[0], Cancel = a.Cancel,
				Answer = i => a.SetResult (i == 0) }));
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName, (page, a) => {
				var choices = new[] { a.Destruction }.Concat (a.Buttons ?? new string[0]).Where (b => b != null).ToArray ();
				Open (new Dialog { Text = a.Title, Choices = choices, Cancel = a.Cancel, Answer = i => a.SetResult (i < 0 ? a.Cancel : choices [i]) });
			});
			StandIn.Device.ContactPrompt = PickContact;
			StandIn.Device.PermissionPrompt = AskPermission;

			var types = app.GetTypes ();
			var appType = types.FirstOrDefault (t => typeof (Android.App.Application).IsAssignableFrom (t) && HasAttribute (t, "ApplicationAttribute", null))
				?? typeof (Android.App.Application);
			var activityType = types.First (t => typeof (Android.App.Activity).IsAssignableFrom (t) && HasAttribute (t, "ActivityAttribute", "MainLauncher"));
			Application = (Android.App.Application)Activator.CreateInstance (appType);
			Application.OnCreate ();
			Activity = (Android.App.Activity)Activator.CreateInstance (activityType);
			Activity.PerformCreate (null);
			Activity.PerformStart ();
			Activity.PerformResume ();
		}

		static bool HasAttribute (Type t, string name, string flag)
		{
			var a = t.GetCustomAttributes (false).FirstOrDefault (x => x.GetType ().Name == name);
			return a != null && (flag == null || true.Equals (a.GetType ().GetProperty (flag)?.GetValue (a)));
		}

		void Open (Dialog dialog)
		{
			lock (dialogs)
				dialogs.Add (dialog);
		}

		/// <summary>Asks on the screen and blocks the calling (main) thread until answered, as a modal system dialog.</summary>
		int Ask (string text, string[] choices, string cancel)
		{
			int answer = -1;
			using (var answered = new ManualResetEventSlim ()) {
				Open (new Dialog { Text = text, Choices = choices, Cancel = cancel, Blocking = true, Answer = i => { answer = i; answered.Set (); } });
				answered.Wait ();
			}
			return answer;
		}

		StandIn.Device.Contact PickContact (IList<StandIn.Device.Contact> contacts)
		{
			var file = StandIn.Device.Current.PickContact;
			if (file != null)
				return StandIn.Device.Current.FindContact (file);
			int i = Ask ("Kontakt auswählen", contacts.Select (c => c.Name + " " + string.Join (", ", c.Phones.Concat (c.Emails))).ToArray (), "Abbrechen");
			return i < 0 ? null : contacts [i];
		}

		bool AskPermission (string[] permissions)
		{
			var answer = StandIn.Device.Current.Permissions.Answer;
			if (answer != "ask")
				return answer == "grant";
			return Ask ("Zugriff erlauben? " + string.Join (", ", permissions), new[] { "Zulassen" }, "Ablehnen") == 0;
		}

		/// <summary>
		/// Waits until the main loop has had nothing to do for quietMs (a delay the app awaits, such as the
		/// search field's one second before suggestions, needs a longer quiet) or a blocking dialog waits for an answer.
		/// </summary>
		public bool WaitIdle (int quietMs = 300, int timeoutMs = 20000)
		{
			var end = Environment.TickCount64 + timeoutMs;
			do {
				if (OpenDialog?.Blocking == true || MainLoop.WaitIdle (quietMs, 100)) {
					if (OpenDialog?.Blocking == true || !MainLoop.Invoke (screen.Settle))
						return true;
				}
			} while (Environment.TickCount64 < end);
			return false;
		}

		/// <summary>The current screen as text: page, tabs, numbered targets, open dialog.</summary>
		public string Screen ()
		{
			var dialog = OpenDialog;
			if (dialog?.Blocking == true)
				return screen.DrawDialog (dialog);
			return MainLoop.Invoke (() => screen.Draw (dialog));
		}

		/// <summary>
		/// One command: tap N|TEXT, type N TEXT, done N (the keyboard's action key), back, tab N, scroll,
		/// yes, no, answer N, location LAT LON|off, quit. Waits until the app has settled.
		/// </summary>
		public void Do (string command)
		{
			var words = command.Trim ().Split (new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return;
			var verb = words [0].ToLowerInvariant ();
			var arg = words.Length > 1 ? words [1] : null;
			var dialog = OpenDialog;
			if (Closed)
				throw new InvalidOperationException ("the app is closed");
			switch (verb) {
			case "yes": case "no": case "answer": case "back" when dialog != null:
				if (dialog == null)
					throw new InvalidOperationException ("no dialog is open");
				int choice = verb == "answer" ? int.Parse (arg) - 1 : verb == "yes" && dialog.Choices.Length > 0 ? 0 : -1;
				if (choice >= dialog.Choices.Length)
					throw new ArgumentException ("no such answer: " + arg);
				lock (dialogs)
					dialogs.Remove (dialog);
				if (dialog.Blocking)
					dialog.Answer (choice);
				else
					MainLoop.Invoke (() => dialog.Answer (choice));
				break;
			case "quit":
				// A system dialog holding the main thread is cancelled first, or Close would wait for it forever.
				if (dialog?.Blocking == true) {
					lock (dialogs)
						dialogs.Remove (dialog);
					dialog.Answer (-1);
				}
				MainLoop.Invoke (Close);
				break;
			case "location":
				if (arg == "off")
					MainLoop.Invoke (() => StandIn.Device.SetLocation (StandIn.Device.Current.Location.Latitude, StandIn.Device.Current.Location.Longitude, false));
				else
					MainLoop.Invoke (() => StandIn.Device.SetLocation (double.Parse (arg, System.Globalization.CultureInfo.InvariantCulture),
						double.Parse (words [2], System.Globalization.CultureInfo.InvariantCulture)));
				break;
			default:
				if (dialog != null)
					throw new InvalidOperationException ("a dialog is open: answer it (yes, no, answer N, back)");
				MainLoop.Invoke (() => Act (verb, arg, words.Length > 2 ? words [2] : null, command.Trim ().Substring (words [0].Length).Trim ()));
				break;
			}
			WaitIdle (verb == "type" ? 1500 : 300);
		}

		/// <summary>True once the activity is finished (back on the first page, or quit).</summary>
		public bool Closed { get; private set; }

		void Close ()
		{
			if (Closed)
				return;
			Closed = true;
			MessagingCenter.Unsubscribe<Page, AlertArguments> (this, Page.AlertSignalName);
			MessagingCenter.Unsubscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName);
			Activity.PerformPause ();
			Activity.PerformStop ();
			Activity.PerformDestroy ();
			Console.WriteLine ("CLOSED " + StandIn.App.PackageName);
		}

		void Act (string verb, string arg, string text, string rest)
		{
			switch (verb) {
			case "tap": screen.Pick (rest).Tap (); break;
			case "type": screen.Pick (arg).Type (text ?? ""); break;
			case "done": screen.Pick (rest).Done (); break;
			case "tab": screen.SelectTab (int.Parse (arg)); break;
			case "scroll": screen.Scroll (); break;
			case "back": Back (); break;
			case "screen": break;
			default: throw new ArgumentException ("unknown command: " + verb);
			}
		}

		/// <summary>The back key: the activity's OnBackPressed, which hands it to Xamarin.Forms' pages.</summary>
		void Back ()
		{
			Activity.OnBackPressed ();
			if (Activity.IsFinishing)
				Close ();
		}
	}
}
