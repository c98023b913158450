/*
 * Lets managed code treat a Java WebViewLoadedListener as an IWebViewLoadedListener, and carries
 * Java calls to onWebViewLoad, with a WebView and a success flag, into a managed implementation.
 * Construction validates the handle against the interface, then keeps a global reference to the
 * object's concrete class; the method-ID lookup depends on it and Dispose releases it.
 * n_OnWebViewLoad handles calls that come from Java, and OnWebViewLoad makes calls into Java.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewLoadedListener']"
    [global::Android.Runtime.Register ("com/torvarel/internal/listeners/WebViewLoadedListener", DoNotGenerateAcw=true)]
    internal class IWebViewLoadedListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener
    {

        /// <summary>
        /// This is the wrapped object's own class, held as a global reference, and it is zero once
        /// Dispose has run.
        /// </summary>
        IntPtr class_ref;

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IWebViewLoadedListenerInvoker); }
        }

        public static global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener>(handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs in the base constructor argument, so a handle that is not a
            // WebViewLoadedListener throws InvalidCastException before construction continues.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.WebViewLoadedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Clearing the field after deleting it means a second Dispose finds zero and does not
            // delete the global reference again.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IWebViewLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // A local class reference would not stay valid beyond this call, so a global copy is
            // kept and the local reference is released.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onWebViewLoad_Landroid_webkit_WebView_Z;
        static Delegate GetOnWebViewLoad_Landroid_webkit_WebView_ZHandler ()
        {
            // The static field caches the delegate once it has been created, and every later
            // request returns that same delegate.
            if (cb_onWebViewLoad_Landroid_webkit_WebView_Z == null)
                cb_onWebViewLoad_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnWebViewLoad_Landroid_webkit_WebView_Z);
            return cb_onWebViewLoad_Landroid_webkit_WebView_Z;
        }

        static void n_OnWebViewLoad_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            // Both incoming references stay owned by the JNI call because of DoNotTransfer, so
            // this method only wraps them.
            global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java boolean arrives already converted to bool and is passed through unchanged.
            __this.OnWebViewLoad (p0, p1);
        }

        /// <summary>
        /// This is cached per instance since it is resolved against this instance's class_ref.
        /// </summary>
        IntPtr id_onWebViewLoad_Landroid_webkit_WebView_Z;
        public unsafe void OnWebViewLoad (global::Android.Webkit.WebView p0, bool p1)
        {
            if (id_onWebViewLoad_Landroid_webkit_WebView_Z == IntPtr.Zero)
                id_onWebViewLoad_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onWebViewLoad", "(Landroid/webkit/WebView;Z)V");
            // The slot order follows the descriptor: the WebView reference, then the boolean for
            // Z.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewLoad_Landroid_webkit_WebView_Z, __args);
        }

        static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/listeners/WebViewLoadedListener");
    }
}
