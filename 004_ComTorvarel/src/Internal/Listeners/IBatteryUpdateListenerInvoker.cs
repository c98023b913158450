/*
 * Bridges managed code and Java objects that implement BatteryUpdateListener, in both directions.
 * The constructor validates the handle and keeps a global reference to the object's concrete
 * class. OnBatteryUpdate uses that class to look up onBatteryUpdate on first use and then calls it
 * through JNI. Native calls arrive at n_OnBatteryUpdate_Z through the delegate cached by
 * GetOnBatteryUpdate_ZHandler, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;
namespace Com.Torvarel.Internal.Listeners {

	[global::Android.Runtime.RegisterAttribute ("com/torvarel/internal/listeners/BatteryUpdateListener", DoNotGenerateAcw=true)]
	internal class IBatteryUpdateListenerInvoker : global::Java.Lang.Object, IBatteryUpdateListener {
		/// <summary>
		/// Looked up once per type, when the class is initialized; Validate tests each incoming
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/torvarel/internal/listeners/BatteryUpdateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBatteryUpdateListenerInvoker); }
		}

		public static new IBatteryUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBatteryUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.BatteryUpdateListener"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset let a second Dispose skip class_ref instead of deleting the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before any reference is stored.
		/// </summary>
		public IBatteryUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBatteryUpdate_Z;
#pragma warning disable 169
		static Delegate GetOnBatteryUpdate_ZHandler ()
		{
			// The wrapped delegate is built on first request and reused after that.
			if (cb_onBatteryUpdate_Z == null)
				cb_onBatteryUpdate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnBatteryUpdate_Z);
			return cb_onBatteryUpdate_Z;
		}

		static void n_OnBatteryUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IBatteryUpdateListener __this = global::Java.Lang.Object.GetObject<IBatteryUpdateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnBatteryUpdate (p0);
		}
#pragma warning restore 169

		IntPtr id_onBatteryUpdate_Z;
		public unsafe void OnBatteryUpdate (bool p0)
		{
			// The signature (Z)V means one boolean argument and no return value; the ID is cached
			// per instance after the first call.
			if (id_onBatteryUpdate_Z == IntPtr.Zero)
				id_onBatteryUpdate_Z = JNIEnv.GetMethodID (class_ref, "onBatteryUpdate", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onBatteryUpdate_Z, __args);
		}

	}
}
