// Stand-in for Android.App.Activity (Mono.Android): lifecycle callbacks the device host drives
// (Perform*), its window and action bar, intents it starts (printed), the contact picker started
// for a result (answered from the device state's address book through OnActivityResult, OnResume).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Context
	{
		public Activity () { Created (); }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { Created (); }

		void Created ()
		{
			if (GetType ().Assembly != typeof (Activity).Assembly)
				StandIn.App.Assembly = GetType ().Assembly;
		}

		public Application Application => (Application)Android.App.Application.Context;
		public ActionBar ActionBar { get; } = new ActionBar ();
		public Window Window { get; } = new Window ();
		public bool IsFinishing { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual void OnBackPressed () { Finish (); }

		// The device host runs the lifecycle through these, as Android does.
		public void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		public void PerformStart () => OnStart ();
		public void PerformResume () => OnResume ();
		public void PerformPause () => OnPause ();
		public void PerformStop () => OnStop ();
		public void PerformDestroy () => OnDestroy ();

		public void Finish () { IsFinishing = true; }

		public void StartActivityForResult (Type activityType, int requestCode)
		{
			StartActivityForResult (new Intent (this, activityType), requestCode);
		}

		/// <summary>
		/// Prints the intent; a contact pick is answered on the main loop with the contact the device
		/// state (or the host's prompt) picks, as content://com.android.contacts/contacts/{id}.
		/// </summary>
		public void StartActivityForResult (Intent intent, int requestCode)
		{
			StartActivity (intent);
			if (intent.Action != Intent.ActionPick || intent.DataString != Android.Provider.ContactsContract.Contacts.ContentUri.ToString ())
				return;
			StandIn.MainLoop.Post (() => {
				var contact = StandIn.Device.Current.Pick ();
				var data = contact == null ? null : new Intent (null, Android.Net.Uri.Parse (intent.DataString + "/" + contact.Id));
				OnActivityResult (requestCode, contact == null ? Result.Canceled : Result.Ok, data);
				OnResume ();
			});
		}

		public void FinishActivity (int requestCode) { }
	}
}
