/*
 * Lets C# code drive a session held by the Java class, through static JNI calls. InitIRLSession
 * passes an Activity and a string, and its second form adds a boolean flag. StartSession and
 * TerminateSession return the Java methods' boolean results, and MContext reads or writes the Java
 * class's static Context field. Each member resolves its method or field ID once, caches it in a
 * static field and calls through class_ref. The C# side keeps only this handle and these IDs; the
 * session state stays in the Java class, as the static mContext field shows.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib {
    /// <summary>
	///  Core class which supplies the methods to startup/ terminate an talmenex session
	/// </summary>
	[global::Android.Runtime.Register ("de/talmenex/lib/IRLSession", DoNotGenerateAcw=true)]
	public partial class IRLSession : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/talmenex/lib/IRLSession", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRLSession); }
		}

		/// <summary>
		/// Subclasses and the runtime use this constructor to wrap an existing Java object instead
		/// of creating one.
		/// </summary>
		protected IRLSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_;
		[global::Android.Runtime.Register ("initIRLSession", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void InitIRLSession (global::Android.App.Activity p0, string p1)
		{
			if (id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initIRLSession", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// Only the string needs converting: the Activity goes in directly as a JValue, while
			// the string becomes a Java string whose local reference is freed in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The three-argument overload needs its own cached ID, because its JNI signature ends in Z
		/// for the boolean and is a different method.
		/// </summary>
		static IntPtr id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_Z;
		[global::Android.Runtime.Register ("initIRLSession", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public static unsafe void InitIRLSession (global::Android.App.Activity p0, string p1, bool p2)
		{
			if (id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "initIRLSession", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initIRLSession_Landroid_app_Activity_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_startSession;
		[global::Android.Runtime.Register ("startSession", "()Z", "")]
		public static unsafe bool StartSession ()
		{
			if (id_startSession == IntPtr.Zero)
				id_startSession = JNIEnv.GetStaticMethodID (class_ref, "startSession", "()Z");
			// Returns the Java method's boolean as it is; the wrapper adds no checks of its own.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_startSession);
		}

		static IntPtr id_terminateSession;
		[global::Android.Runtime.Register ("terminateSession", "()Z", "")]
		public static unsafe bool TerminateSession ()
		{
			if (id_terminateSession == IntPtr.Zero)
				id_terminateSession = JNIEnv.GetStaticMethodID (class_ref, "terminateSession", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_terminateSession);
		}

		// The following are fields from: de.talmenex.lib.IRLSession

		[global::Android.Runtime.Register ("mContext")]
		protected static global::Android.Content.Context MContext {
			get {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// GetObject takes over the local reference to the field's value and returns the
				// matching Context wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mContext_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// The value gets a temporary local handle for the store; deleting that handle
				// afterwards leaves the Java field still pointing at the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mContext_jfieldId;
	}
}
