/*
 * Lets managed code treat a Java WebViewCreatedListener as an IWebViewCreatedListener, and carries
 * Java calls to onWebViewCreated into managed implementations. The constructor checks the handle
 * against the interface class, then keeps a global reference to the object's concrete class, which
 * the method-ID lookup uses and Dispose frees. n_OnWebViewCreated is the entry point from Java;
 * the instance OnWebViewCreated calls back into Java.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewCreatedListener']"
    [global::Android.Runtime.Register ("com/torvarel/internal/listeners/WebViewCreatedListener", DoNotGenerateAcw=true)]
    internal class IWebViewCreatedListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener
    {

        /// <summary>
        /// This holds a global reference to the wrapped object's concrete class. It is set in the
        /// constructor and zeroed by Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IWebViewCreatedListenerInvoker); }
        }

        public static global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener>(handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Because Validate runs before the base constructor, a handle of the wrong Java type
            // fails with InvalidCastException and never becomes a wrapper.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.WebViewCreatedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The delete is guarded and the field is then cleared, so repeated Dispose calls
            // release the global reference only once.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IWebViewCreatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference from GetObjectClass is local, so it is kept as a new global
            // reference and the local one is deleted straight away.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onWebViewCreated_Landroid_webkit_WebView_;
        static Delegate GetOnWebViewCreated_Landroid_webkit_WebView_Handler ()
        {
            // The wrapped delegate is created on the first request and cached statically, so later
            // requests reuse it.
            if (cb_onWebViewCreated_Landroid_webkit_WebView_ == null)
                cb_onWebViewCreated_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebViewCreated_Landroid_webkit_WebView_);
            return cb_onWebViewCreated_Landroid_webkit_WebView_;
        }

        static void n_OnWebViewCreated_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The WebView reference is wrapped without taking ownership, because the JNI call
            // still owns it.
            global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnWebViewCreated (p0);
        }

        /// <summary>
        /// This is kept per instance because the ID is looked up against this instance's class_ref,
        /// not against a shared class.
        /// </summary>
        IntPtr id_onWebViewCreated_Landroid_webkit_WebView_;
        public unsafe void OnWebViewCreated (global::Android.Webkit.WebView p0)
        {
            if (id_onWebViewCreated_Landroid_webkit_WebView_ == IntPtr.Zero)
                id_onWebViewCreated_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onWebViewCreated", "(Landroid/webkit/WebView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewCreated_Landroid_webkit_WebView_, __args);
        }

        /// <summary>
        /// This is resolved once when the type is initialized; Validate checks every incoming
        /// handle against this interface class.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/listeners/WebViewCreatedListener");
    }
}
