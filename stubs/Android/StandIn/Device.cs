// Stand-in for the phone itself: the device state every stand-in Android answer is computed from.
// One JSON file (env NOTFALL_DEVICE, default device.json beside the host); the host may change it
// at run time (SetLocation) or answer prompts itself (PermissionPrompt, ContactPrompt).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace StandIn
{
	public class Device
	{
		public class LocationState { public bool Enabled; public double Latitude, Longitude; }
		public class PermissionState { public List<string> Granted = new List<string> (); public string Answer = "deny"; }
		public class Contact { public string Id, Name, Photo; public List<string> Phones = new List<string> (), Emails = new List<string> (); }
		public class AppsState { public bool Sms, Mail; }
		public class ScreenState { public int WidthPixels, HeightPixels; public float Density = 1; }

		public int SdkInt;
		public bool PlayServices;
		public LocationState Location = new LocationState ();
		public PermissionState Permissions = new PermissionState ();
		public List<Contact> Contacts = new List<Contact> ();
		public string PickContact;
		public AppsState Apps = new AppsState ();
		public ScreenState Screen = new ScreenState ();

		static Device current;

		public static Device Current {
			get { return current ?? (current = Load (Environment.GetEnvironmentVariable ("NOTFALL_DEVICE") ?? Path.Combine (AppContext.BaseDirectory, "device.json"))); }
			set { current = value; }
		}

		public static Device Load (string path)
		{
			return File.Exists (path) ? JsonConvert.DeserializeObject<Device> (File.ReadAllText (path)) : new Device ();
		}

		/// <summary>The host asks the user instead of the file's answer when set (true = grant).</summary>
		public static Func<string[], bool> PermissionPrompt;
		/// <summary>The host lets the user pick instead of the file's pickContact when set (null = cancel).</summary>
		public static Func<IList<Contact>, Contact> ContactPrompt;

		/// <summary>Raised after the position or the location switch changed.</summary>
		public static event Action LocationChanged;

		public static void SetLocation (double latitude, double longitude, bool enabled = true)
		{
			Current.Location.Latitude = latitude;
			Current.Location.Longitude = longitude;
			Current.Location.Enabled = enabled;
			LocationChanged?.Invoke ();
		}

		public bool IsGranted (string permission) => Permissions.Granted.Contains (permission);

		/// <summary>Answers a runtime permission request; a grant is remembered as on a phone.</summary>
		public bool Request (string[] permissions)
		{
			bool grant = PermissionPrompt != null ? PermissionPrompt (permissions) : Permissions.Answer == "grant";
			if (grant)
				foreach (var p in permissions)
					if (!IsGranted (p))
						Permissions.Granted.Add (p);
			if (grant && Array.Exists (permissions, p => p.Contains ("LOCATION")))
				LocationChanged?.Invoke ();
			return grant;
		}

		public Contact FindContact (string id) => Contacts.Find (c => c.Id == id);

		public Contact Pick () => ContactPrompt != null ? ContactPrompt (Contacts) : FindContact (PickContact);
	}
}
