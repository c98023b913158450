// Stand-in for Android.App.Application (Mono.Android): the app's process-wide context; the first
// one made (by the device host, or on first use) is Application.Context.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Context
	{
		static Application current;

		public Application () { current = current ?? this; }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { current = current ?? this; }

		public static Context Context => current ?? new Application ();

		public virtual void OnCreate () { }
	}
}
