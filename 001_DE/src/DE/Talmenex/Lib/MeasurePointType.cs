/*
 * Wraps a Java enum with four constants, SHOW, PARTICIPATE, DOES_NOT_PARTICIPATE and OPT_OUT, and
 * exposes each as a C# static property. ValueOf turns a constant's name into its wrapper, Values
 * lists the constants, and each property reads the matching static field. All of these members go
 * through class_ref, which caches the Java class handle in java_class_handle. Each member also
 * caches its own JNI method or field ID in a static IntPtr on first use. Results arrive as local
 * references that GetObject or GetArray take over.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib {
    /// <summary>
    /// MeasurePointType enumeration
    ///  Enumeration type containing the type of a measure point
    ///  One of the type
    ///  SHOW, PARTICIPATE, DOES_NOT_PARTICIPATE or OPT_OUT 
    /// </summary>
    [global::Android.Runtime.Register ("de/talmenex/lib/MeasurePointType", DoNotGenerateAcw=true)]
    public sealed partial class MeasurePointType : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class is looked up by its JNI name once; ThresholdClass and ThresholdType below pass
		/// this class and this C# type to the Java.Lang.Object base.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/talmenex/lib/MeasurePointType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeasurePointType); }
		}

		/// <summary>
		/// Used only to wrap Java references that already exist; C# code gets instances through the
		/// static members, not by constructing them.
		/// </summary>
		internal MeasurePointType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lde/talmenex/lib/MeasurePointType;", "")]
		public static unsafe global::DE.Talmenex.Lib.MeasurePointType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lde/talmenex/lib/MeasurePointType;");
			// Example: ValueOf("SHOW") yields the same Java constant that Show reads. A name that
			// Java's Enum.valueOf does not know makes it throw, and that exception reaches the C#
			// caller after finally has deleted the temporary string reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::DE.Talmenex.Lib.MeasurePointType __ret = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.MeasurePointType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lde/talmenex/lib/MeasurePointType;", "")]
		public static unsafe global::DE.Talmenex.Lib.MeasurePointType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lde/talmenex/lib/MeasurePointType;");
			// The returned C# array has one wrapper for each constant that the Java values()
			// method returns; the Java array's local reference is handed to GetArray.
			return (global::DE.Talmenex.Lib.MeasurePointType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::DE.Talmenex.Lib.MeasurePointType));
		}

		// The following are fields from: de.talmenex.lib.MeasurePointType

		[global::Android.Runtime.Register ("DOES_NOT_PARTICIPATE")]
		public static global::DE.Talmenex.Lib.MeasurePointType DoesNotParticipate {
			get {
				// Only the field ID is cached. The field value itself is fetched from Java on
				// every get, so each access makes a JNI call.
				if (DOES_NOT_PARTICIPATE_jfieldId == IntPtr.Zero)
					DOES_NOT_PARTICIPATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOES_NOT_PARTICIPATE", "Lde/talmenex/lib/MeasurePointType;");
				return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.MeasurePointType> (JNIEnv.GetStaticObjectField (class_ref, DOES_NOT_PARTICIPATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds zero until the first DoesNotParticipate read, which stores the ID here; the other
		/// three properties follow the same pattern with their own fields.
		/// </summary>
		static IntPtr DOES_NOT_PARTICIPATE_jfieldId;

		[global::Android.Runtime.Register ("OPT_OUT")]
		public static global::DE.Talmenex.Lib.MeasurePointType OptOut {
			get {
				if (OPT_OUT_jfieldId == IntPtr.Zero)
					OPT_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_OUT", "Lde/talmenex/lib/MeasurePointType;");
				return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.MeasurePointType> (JNIEnv.GetStaticObjectField (class_ref, OPT_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr OPT_OUT_jfieldId;

		[global::Android.Runtime.Register ("PARTICIPATE")]
		public static global::DE.Talmenex.Lib.MeasurePointType Participate {
			get {
				if (PARTICIPATE_jfieldId == IntPtr.Zero)
					PARTICIPATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARTICIPATE", "Lde/talmenex/lib/MeasurePointType;");
				return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.MeasurePointType> (JNIEnv.GetStaticObjectField (class_ref, PARTICIPATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PARTICIPATE_jfieldId;

		[global::Android.Runtime.Register ("SHOW")]
		public static global::DE.Talmenex.Lib.MeasurePointType Show {
			get {
				if (SHOW_jfieldId == IntPtr.Zero)
					SHOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW", "Lde/talmenex/lib/MeasurePointType;");
				return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.MeasurePointType> (JNIEnv.GetStaticObjectField (class_ref, SHOW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr SHOW_jfieldId;
	}
}
