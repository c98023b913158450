/*
 * Exposes the Java class's build constants to C# and wraps a Java instance of it. The class_ref
 * property finds and caches the Java class handle, which ThresholdClass and the constructor use.
 * The public constructor creates the Java object through JNI unless a handle already exists.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib {
    [Android.Runtime.Register("de/talmenex/lib/BuildConfig", DoNotGenerateAcw=true)]
    public sealed partial class BuildConfig : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the cached handle
				// afterwards, so the lookup by name happens only once.
				return JNIEnv.FindClass ("de/talmenex/lib/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass needs a Java object of its own runtime type, so it is built from
				// GetType() with the "()V" signature instead of the cached constructor ID.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is looked up once and then reused for every later
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// The following are fields from: de.talmenex.lib.BuildConfig

		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "de.talmenex.lib";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 12123;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.3.2";
    }
}
