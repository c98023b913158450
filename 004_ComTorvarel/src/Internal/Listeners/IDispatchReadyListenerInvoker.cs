/*
 * Bridges managed code and Java objects that implement DispatchReadyListener, whose single method
 * takes a Dispatch. Constructing an invoker checks the handle's type and keeps a global reference
 * to its runtime class, and Dispose frees that reference. OnDispatchReady looks up onDispatchReady
 * against the stored class on first use and calls it through JNI. Java-originated calls go through
 * the cached delegate into n_OnDispatchReady_Lcom_torvarel_internal_data_Dispatch_, which forwards
 * the wrapped Dispatch to the managed peer.
 */
using System;
using Android.Runtime;
namespace Com.Torvarel.Internal.Listeners {

	[global::Android.Runtime.RegisterAttribute ("com/torvarel/internal/listeners/DispatchReadyListener", DoNotGenerateAcw=true)]
	internal class IDispatchReadyListenerInvoker : global::Java.Lang.Object, IDispatchReadyListener {
		/// <summary>
		/// Global reference to the interface class, shared by all instances and used by Validate.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/torvarel/internal/listeners/DispatchReadyListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDispatchReadyListenerInvoker); }
		}

		public static new IDispatchReadyListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDispatchReadyListener> (handle, transfer);
		}

		/// <summary>
		/// Lets a valid handle pass to the base constructor unchanged and throws
		/// InvalidCastException for any other type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.DispatchReadyListener"));
			}
			return handle;
		}

		/// <summary>
		/// Frees the class reference before base.Dispose and zeroes it, so a second call does
		/// nothing to it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Because Validate is evaluated in the base-call argument, an invalid handle fails before
		/// the constructor body runs.
		/// </summary>
		public IDispatchReadyListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, so it outlives the current
			// JNI frame, and then deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_;
#pragma warning disable 169
		static Delegate GetOnDispatchReady_Lcom_torvarel_internal_data_Dispatch_Handler ()
		{
			// Built on first request and cached in the static field.
			if (cb_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ == null)
				cb_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDispatchReady_Lcom_torvarel_internal_data_Dispatch_);
			return cb_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_;
		}

		static void n_OnDispatchReady_Lcom_torvarel_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDispatchReadyListener __this = global::Java.Lang.Object.GetObject<IDispatchReadyListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps native_p0 without taking ownership, because the JNI caller still owns it.
			global::Com.Torvarel.Internal.Data.Dispatch p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.Dispatch> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDispatchReady (p0);
		}
#pragma warning restore 169

		IntPtr id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_;
		public unsafe void OnDispatchReady (global::Com.Torvarel.Internal.Data.Dispatch p0)
		{
			// Cached per instance after the first lookup; the signature names one Dispatch
			// argument and a void return.
			if (id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
				id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchReady", "(Lcom/torvarel/internal/data/Dispatch;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_, __args);
		}

	}
}
