/*
 * Bridges managed code and Java objects that implement DispatchPopulatedListener, whose single
 * method receives a Dispatch. Construction checks the handle's type and keeps a global reference
 * to its runtime class. OnDispatchPopulated resolves onDispatchPopulated against that class on its
 * first use, caches the ID, and invokes it with the Dispatch handle. Calls from Java pass through
 * the cached delegate into n_OnDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_, which
 * wraps both handles and forwards to the managed listener.
 */
using System;
using Android.Runtime;
namespace Com.Torvarel.Internal.Listeners {

	[global::Android.Runtime.RegisterAttribute ("com/torvarel/internal/listeners/DispatchPopulatedListener", DoNotGenerateAcw=true)]
	internal class IDispatchPopulatedListenerInvoker : global::Java.Lang.Object, IDispatchPopulatedListener {
		/// <summary>
		/// Shared global reference to the interface class, used only for the type check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/torvarel/internal/listeners/DispatchPopulatedListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDispatchPopulatedListenerInvoker); }
		}

		public static new IDispatchPopulatedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDispatchPopulatedListener> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it implements the interface and throws
		/// InvalidCastException otherwise.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.DispatchPopulatedListener"));
			}
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then defers to the base class for
		/// Handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base-constructor argument, so nothing is stored for an invalid
		/// handle.
		/// </summary>
		public IDispatchPopulatedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is turned into a global one, so it
			// outlives the current JNI frame, and is then freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_;
#pragma warning disable 169
		static Delegate GetOnDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_Handler ()
		{
			// Created on the first request and kept in the static field for all instances.
			if (cb_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_ == null)
				cb_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_);
			return cb_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_;
		}

		static void n_OnDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDispatchPopulatedListener __this = global::Java.Lang.Object.GetObject<IDispatchPopulatedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Dispatch wrapper is obtained with DoNotTransfer, leaving the JNI caller as owner
			// of native_p0.
			global::Com.Torvarel.Internal.Data.Dispatch p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.Dispatch> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDispatchPopulated (p0);
		}
#pragma warning restore 169

		IntPtr id_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_;
		public unsafe void OnDispatchPopulated (global::Com.Torvarel.Internal.Data.Dispatch p0)
		{
			// The signature (Lcom/torvarel/internal/data/Dispatch;)V must match the Java method
			// exactly, or the lookup fails.
			if (id_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
				id_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchPopulated", "(Lcom/torvarel/internal/data/Dispatch;)V");
			JValue* __args = stackalloc JValue [1];
			// The Dispatch is passed as the handle of its managed wrapper.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_, __args);
		}

	}
}
