/*
 * Bridges managed code and Java objects that implement CollectHttpErrorListener, whose single
 * method takes a string and a Throwable. On construction the handle is checked against the
 * listener interface, and a global reference to its runtime class is kept in class_ref.
 * OnCollectHttpError turns the managed string into a temporary Java string, calls the Java method
 * through a lazily resolved method ID, and then frees that string. Calls coming from Java reach
 * n_OnCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_, which wraps the arguments and
 * forwards them to the managed peer.
 */
using System;
using Android.Runtime;
namespace Com.Torvarel.Internal.Listeners {

	[global::Android.Runtime.RegisterAttribute ("com/torvarel/internal/listeners/CollectHttpErrorListener", DoNotGenerateAcw=true)]
	internal class ICollectHttpErrorListenerInvoker : global::Java.Lang.Object, ICollectHttpErrorListener {
		/// <summary>
		/// Global reference to the interface class, shared by all instances and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/torvarel/internal/listeners/CollectHttpErrorListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICollectHttpErrorListenerInvoker); }
		}

		public static new ICollectHttpErrorListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICollectHttpErrorListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's real Java class when the handle does not
		/// implement the interface; otherwise returns the handle unchanged for the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.CollectHttpErrorListener"));
			}
			return handle;
		}

		/// <summary>
		/// class_ref is released before base.Dispose, and zeroing it keeps a repeated Dispose from
		/// deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICollectHttpErrorListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the instance rather than from the interface, so method IDs
			// resolve against the concrete implementation.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 169
		static Delegate GetOnCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			// Built on first request and cached in a static field, so every instance shares one
			// delegate.
			if (cb_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_OnCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Neither the peer nor the arguments take ownership of the incoming handles, because
			// the JNI caller still owns them.
			ICollectHttpErrorListener __this = global::Java.Lang.Object.GetObject<ICollectHttpErrorListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCollectHttpError (p0, p1);
		}
#pragma warning restore 169

		IntPtr id_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_;
		public unsafe void OnCollectHttpError (string p0, global::Java.Lang.Throwable p1)
		{
			if (id_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onCollectHttpError", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			// NewString yields a local reference that must outlive the call, so it is deleted only
			// after CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The Throwable is passed as the handle of its managed wrapper, with no new reference
			// created.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
