/*
 * Wraps a Java enum with two constants, OFF and ON, for C# callers. ValueOf and Values call the
 * Java enum's static methods, and the Off and On properties read its static fields. Each member
 * looks up its JNI method or field ID on first use, caches it in a static field and resolves the
 * class through class_ref. Results come back as local references that GetObject or GetArray take
 * over.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib {
    /// <summary>
	///  Class DebugMode, which might be used for setting a debugging mode
	/// </summary>
	[global::Android.Runtime.Register ("de/talmenex/lib/DebugMode", DoNotGenerateAcw=true)]
    public sealed partial class DebugMode : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/talmenex/lib/DebugMode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DebugMode); }
		}

		/// <summary>
		/// Used to wrap an existing Java reference; transfer states whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		internal DebugMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lde/talmenex/lib/DebugMode;", "")]
		public static unsafe global::DE.Talmenex.Lib.DebugMode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lde/talmenex/lib/DebugMode;");
			// The C# string is copied into a new Java string whose local reference is deleted in
			// finally, even when the call throws, so repeated calls leave no local references
			// behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::DE.Talmenex.Lib.DebugMode __ret = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.DebugMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lde/talmenex/lib/DebugMode;", "")]
		public static unsafe global::DE.Talmenex.Lib.DebugMode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lde/talmenex/lib/DebugMode;");
			// The Java array from values() becomes a C# DebugMode array, and TransferLocalRef lets
			// GetArray release the array's local reference.
			return (global::DE.Talmenex.Lib.DebugMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::DE.Talmenex.Lib.DebugMode));
		}

		// The following are fields from: de.talmenex.lib.DebugMode

		[global::Android.Runtime.Register ("OFF")]
		public static global::DE.Talmenex.Lib.DebugMode Off {
			get {
				// The field ID is resolved only once, but each read of Off still calls into Java
				// for the field's current value.
				if (OFF_jfieldId == IntPtr.Zero)
					OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lde/talmenex/lib/DebugMode;");
				return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.DebugMode> (JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr OFF_jfieldId;

		[global::Android.Runtime.Register ("ON")]
		public static global::DE.Talmenex.Lib.DebugMode On {
			get {
				if (ON_jfieldId == IntPtr.Zero)
					ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON", "Lde/talmenex/lib/DebugMode;");
				return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.DebugMode> (JNIEnv.GetStaticObjectField (class_ref, ON_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr ON_jfieldId;
	}
}
