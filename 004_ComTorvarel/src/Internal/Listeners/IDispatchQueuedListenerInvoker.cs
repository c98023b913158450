/*
 * Bridges managed code and Java objects that implement DispatchQueuedListener, whose one method
 * receives a Dispatch. The constructor validates the handle and saves a global reference to the
 * concrete class. OnDispatchQueued uses that reference to resolve onDispatchQueued on the first
 * call and then invokes it through JNI. In the other direction, a cached delegate leads into
 * n_OnDispatchQueued_Lcom_torvarel_internal_data_Dispatch_, which wraps the handles and calls the
 * managed listener.
 */
using System;
using Android.Runtime;
namespace Com.Torvarel.Internal.Listeners {

	[global::Android.Runtime.RegisterAttribute ("com/torvarel/internal/listeners/DispatchQueuedListener", DoNotGenerateAcw=true)]
	internal class IDispatchQueuedListenerInvoker : global::Java.Lang.Object, IDispatchQueuedListener {
		/// <summary>
		/// Resolved once per type and used only to test incoming handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/torvarel/internal/listeners/DispatchQueuedListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDispatchQueuedListenerInvoker); }
		}

		public static new IDispatchQueuedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDispatchQueuedListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, with the handle's real class name, when the object does not
		/// implement DispatchQueuedListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.DispatchQueuedListener"));
			}
			return handle;
		}

		/// <summary>
		/// The zero check and reset keep a repeated Dispose from deleting class_ref twice;
		/// base.Dispose then handles Handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, before the class reference is taken.
		/// </summary>
		public IDispatchQueuedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global reference is needed because the local one from GetObjectClass ends with the
			// current JNI frame; the local is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_;
#pragma warning disable 169
		static Delegate GetOnDispatchQueued_Lcom_torvarel_internal_data_Dispatch_Handler ()
		{
			// The delegate is wrapped only once and then served from the static cache.
			if (cb_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_ == null)
				cb_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDispatchQueued_Lcom_torvarel_internal_data_Dispatch_);
			return cb_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_;
		}

		static void n_OnDispatchQueued_Lcom_torvarel_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both lookups use DoNotTransfer, so the JNI caller keeps ownership of native__this
			// and native_p0.
			IDispatchQueuedListener __this = global::Java.Lang.Object.GetObject<IDispatchQueuedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Internal.Data.Dispatch p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.Dispatch> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDispatchQueued (p0);
		}
#pragma warning restore 169

		IntPtr id_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_;
		public unsafe void OnDispatchQueued (global::Com.Torvarel.Internal.Data.Dispatch p0)
		{
			// The method ID is resolved per instance against the concrete class and reused on
			// later calls.
			if (id_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
				id_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchQueued", "(Lcom/torvarel/internal/data/Dispatch;)V");
			JValue* __args = stackalloc JValue [1];
			// The Dispatch argument is passed as the handle of its managed wrapper.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDispatchQueued_Lcom_torvarel_internal_data_Dispatch_, __args);
		}

	}
}
