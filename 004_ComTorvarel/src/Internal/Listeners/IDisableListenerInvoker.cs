/*
 * Bridges managed code and Java objects that implement DisableListener. The constructor validates
 * the handle and keeps a global reference to its concrete class, which OnDisable uses to resolve
 * onDisable before calling it through JNI. Java-to-managed calls go through the delegate cached by
 * GetOnDisable_Lcom_torvarel_library_Torvarel_Handler into
 * n_OnDisable_Lcom_torvarel_library_Torvarel_, which finds the managed peer. Dispose deletes the
 * class reference before the base releases the handle.
 */
using System;
using Android.Runtime;
namespace Com.Torvarel.Internal.Listeners {

	/// <summary>
	/// Wraps a Java DisableListener so managed code can forward onDisable, whose argument is a
	/// Torvarel instance.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/torvarel/internal/listeners/DisableListener", DoNotGenerateAcw=true)]
	internal class IDisableListenerInvoker : global::Java.Lang.Object, IDisableListener {
		/// <summary>
		/// Resolved once per type; it serves only the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/torvarel/internal/listeners/DisableListener");

		/// <summary>
		/// Global reference owned by this instance, set in the constructor and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDisableListenerInvoker); }
		}

		public static new IDisableListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDisableListener> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException, naming the handle's actual class, when the object does
		/// not implement DisableListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.DisableListener"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skips the delete when the reference is already zero, so repeated disposal frees it
			// only once.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Because Validate runs inside the base call, a mismatched handle throws before Handle is
		/// set or class_ref is created.
		/// </summary>
		public IDisableListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so a global copy
			// is kept and the local is deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDisable_Lcom_torvarel_library_Torvarel_;
#pragma warning disable 169
		static Delegate GetOnDisable_Lcom_torvarel_library_Torvarel_Handler ()
		{
			// The delegate is created on the first request and returned from the static cache
			// after that.
			if (cb_onDisable_Lcom_torvarel_library_Torvarel_ == null)
				cb_onDisable_Lcom_torvarel_library_Torvarel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisable_Lcom_torvarel_library_Torvarel_);
			return cb_onDisable_Lcom_torvarel_library_Torvarel_;
		}

		static void n_OnDisable_Lcom_torvarel_library_Torvarel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The managed peer is looked up from native__this without transferring ownership of
			// that handle.
			IDisableListener __this = global::Java.Lang.Object.GetObject<IDisableListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Torvarel argument is wrapped without taking ownership. The JNI caller still owns
			// native_p0.
			global::Com.Torvarel.Library.Torvarel p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDisable (p0);
		}
#pragma warning restore 169

		IntPtr id_onDisable_Lcom_torvarel_library_Torvarel_;
		public unsafe void OnDisable (global::Com.Torvarel.Library.Torvarel p0)
		{
			// The method ID is resolved lazily against the concrete class, and the
			// "(Lcom/torvarel/library/Torvarel;)V" signature must match the Java method.
			if (id_onDisable_Lcom_torvarel_library_Torvarel_ == IntPtr.Zero)
				id_onDisable_Lcom_torvarel_library_Torvarel_ = JNIEnv.GetMethodID (class_ref, "onDisable", "(Lcom/torvarel/library/Torvarel;)V");
			JValue* __args = stackalloc JValue [1];
			// The Torvarel argument is passed as the handle of its managed wrapper.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDisable_Lcom_torvarel_library_Torvarel_, __args);
		}

	}
}
