using Android.Runtime;
using Com.Torvarel.Internal.Listeners;
using Java.Lang;
using Java.Util;
using System;

namespace Com.Torvarel.Internal.Listeners
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='TraceUpdateListener']"
    [Register("com/torvarel/internal/listeners/TraceUpdateListener", DoNotGenerateAcw = true)]
    internal
    class ITraceUpdateListenerInvoker :
        Java.Lang.Object,
        ITraceUpdateListener
    {

        IntPtr class_ref;

        /// <summary>
        /// The runtime uses ThresholdClass and ThresholdType to decide whether a call reaches a
        /// managed override. Here they point at the concrete Java class and at the invoker type.
        /// </summary>
        protected
        override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected
        override Type ThresholdType
        {
            get { return typeof(ITraceUpdateListenerInvoker); }
        }

        public static
        ITraceUpdateListener
        GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ITraceUpdateListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // The check runs before the base constructor takes ownership of the handle, so a
            // handle of the wrong Java type is rejected with InvalidCastException and never
            // wrapped.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.torvarel.internal.listeners.TraceUpdateListener"));
            return handle;
        }

        protected override
        void Dispose(bool disposing)
        {
            // The global class reference is owned by this invoker and must be released exactly
            // once. Zeroing it after deletion makes a second Dispose a no-op instead of a double
            // delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITraceUpdateListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class of the actual Java object is looked up, not the interface, so later method
            // IDs resolve against the concrete implementation. GetObjectClass returns a local
            // reference that is only valid during the current native frame. It is promoted to a
            // global reference so the invoker can keep it across later calls, and the local one is
            // then deleted at once to keep the local reference table small.
            IntPtr local_ref = JNIEnv.GetObjectClass(this.Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onTraceUpdate_Ljava_lang_String_Z;
        static Delegate GetOnTraceUpdate_Ljava_lang_String_ZHandler ()
        {
            // The delegate is created once and kept in a static field, so the marshalled callback
            // stays reachable and is not collected while Java can still call it.
            if (cb_onTraceUpdate_Ljava_lang_String_Z == null)
                cb_onTraceUpdate_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnTraceUpdate_Ljava_lang_String_Z);
            return cb_onTraceUpdate_Ljava_lang_String_Z;
        }

        static void n_OnTraceUpdate_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            // Both the listener and the string are borrowed references owned by the Java caller,
            // so DoNotTransfer is used and nothing is released here.
            ITraceUpdateListener __this = Java.Lang.Object.GetObject<ITraceUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTraceUpdate (p0, p1);
        }

        IntPtr id_onTraceUpdate_Ljava_lang_String_Z;
        public unsafe void OnTraceUpdate (string p0, bool p1)
        {
            // The method ID is looked up on first call and then cached per instance. It is
            // resolved against class_ref, so it must not be used after Dispose has zeroed
            // class_ref.
            if (id_onTraceUpdate_Ljava_lang_String_Z == IntPtr.Zero)
                id_onTraceUpdate_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onTraceUpdate", "(Ljava/lang/String;Z)V");
            // The Java string is a local reference that has to be deleted after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The argument order must match the JNI signature (Ljava/lang/String;Z)V, with the
            // string first and the boolean second.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (this.Handle, id_onTraceUpdate_Ljava_lang_String_Z, __args);
            // The local string reference is freed only after the Java method has returned.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// The interface class is resolved once, when the type is initialized, and shared by every
        /// instance for the type check in Validate. Validate runs inside the constructor's base
        /// call and reads this static, so it must be ready before any instance is built.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/listeners/TraceUpdateListener");
    }
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewCreatedListener']"
    [global::Android.Runtime.Register ("com/torvarel/internal/listeners/WebViewCreatedListener", DoNotGenerateAcw=true)]
    internal class IWebViewCreatedListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener
    {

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
            // The handle must implement the Java interface. If it does not, construction fails
            // before the base class adopts the handle.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.WebViewCreatedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The owned global class reference is freed here and then zeroed, so repeated disposal
            // does not delete it twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IWebViewCreatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The concrete class is promoted to a global reference for use in later calls. The
            // local reference is dropped immediately because it becomes invalid once this native
            // frame ends.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onWebViewCreated_Landroid_webkit_WebView_;
        static Delegate GetOnWebViewCreated_Landroid_webkit_WebView_Handler ()
        {
            // The delegate is cached statically so it is built only once and stays alive for
            // native callers.
            if (cb_onWebViewCreated_Landroid_webkit_WebView_ == null)
                cb_onWebViewCreated_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebViewCreated_Landroid_webkit_WebView_);
            return cb_onWebViewCreated_Landroid_webkit_WebView_;
        }

        static void n_OnWebViewCreated_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The WebView reference belongs to the Java caller. DoNotTransfer wraps it without
            // taking ownership.
            global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnWebViewCreated (p0);
        }

        IntPtr id_onWebViewCreated_Landroid_webkit_WebView_;
        public unsafe void OnWebViewCreated (global::Android.Webkit.WebView p0)
        {
            if (id_onWebViewCreated_Landroid_webkit_WebView_ == IntPtr.Zero)
                id_onWebViewCreated_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onWebViewCreated", "(Landroid/webkit/WebView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewCreated_Landroid_webkit_WebView_, __args);
        }

        static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/listeners/WebViewCreatedListener");
    }
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewLoadedListener']"
    [global::Android.Runtime.Register ("com/torvarel/internal/listeners/WebViewLoadedListener", DoNotGenerateAcw=true)]
    internal class IWebViewLoadedListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener
    {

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
            // A foreign handle is rejected here before the base constructor is reached, so no
            // wrapper is ever created around it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.WebViewLoadedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global reference is released before base disposal, and zeroing it stops a
            // repeated Dispose from freeing it again.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IWebViewLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference is pinned globally for the lifetime of this invoker. Deleting
            // the temporary local reference keeps the local reference count flat when many
            // invokers are created.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onWebViewLoad_Landroid_webkit_WebView_Z;
        static Delegate GetOnWebViewLoad_Landroid_webkit_WebView_ZHandler ()
        {
            // A single cached delegate is reused for every registration of this callback.
            if (cb_onWebViewLoad_Landroid_webkit_WebView_Z == null)
                cb_onWebViewLoad_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnWebViewLoad_Landroid_webkit_WebView_Z);
            return cb_onWebViewLoad_Landroid_webkit_WebView_Z;
        }

        static void n_OnWebViewLoad_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This is a borrowed reference, so the wrapper must not free the Java WebView.
            global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnWebViewLoad (p0, p1);
        }

        IntPtr id_onWebViewLoad_Landroid_webkit_WebView_Z;
        public unsafe void OnWebViewLoad (global::Android.Webkit.WebView p0, bool p1)
        {
            if (id_onWebViewLoad_Landroid_webkit_WebView_Z == IntPtr.Zero)
                id_onWebViewLoad_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onWebViewLoad", "(Landroid/webkit/WebView;Z)V");
            // The argument order follows the signature (Landroid/webkit/WebView;Z)V.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewLoad_Landroid_webkit_WebView_Z, __args);
        }

        static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/listeners/WebViewLoadedListener");
    }
    [global::Android.Runtime.Register ("com/torvarel/internal/listeners/WidgetSelectedListener", DoNotGenerateAcw=true)]
    internal class IWidgetSelectedListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener
    {

        IntPtr class_ref;

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IWidgetSelectedListenerInvoker); }
        }

        public static global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // The Java instance-of check guards the interface cast. A mismatch throws and names
            // both the actual type and the expected type.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.torvarel.internal.listeners.WidgetSelectedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reference is zeroed after deletion so a second Dispose skips the delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IWidgetSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The global reference taken here is released in Dispose. The local reference is not
            // needed after the promotion.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onWidgetSelected_Landroid_view_View_;
        static Delegate GetOnWidgetSelected_Landroid_view_View_Handler ()
        {
            // The delegate is created lazily and kept for the life of the process.
            if (cb_onWidgetSelected_Landroid_view_View_ == null)
                cb_onWidgetSelected_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWidgetSelected_Landroid_view_View_);
            return cb_onWidgetSelected_Landroid_view_View_;
        }

        static void n_OnWidgetSelected_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The View is borrowed from the Java caller and is not owned by this wrapper.
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnWidgetSelected(p0);
        }

        IntPtr id_onWidgetSelected_Landroid_view_View_;
        public unsafe void OnWidgetSelected(global::Android.Views.View p0)
        {
            if (id_onWidgetSelected_Landroid_view_View_ == IntPtr.Zero)
                id_onWidgetSelected_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "onWidgetSelected", "(Landroid/view/View;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onWidgetSelected_Landroid_view_View_, __args);
        }

        static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/listeners/WidgetSelectedListener");
    }

}
namespace Com.Torvarel.Internal.Dispatcher
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='S2SLegacyDispatcher']"
    [global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/S2SLegacyDispatcher", DoNotGenerateAcw=true)]
    public sealed class S2SLegacyDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The class is looked up lazily and cached in java_class_handle through the ref
                // argument, so after the first access the property returns the cached handle.
                return JNIEnv.FindClass ("com/torvarel/internal/dispatcher/S2SLegacyDispatcher", ref java_class_handle);
            }
        }

        /// <summary>
        /// The threshold is the fixed Java dispatcher class. The type is sealed, so no managed
        /// subclass can override these methods.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (S2SLegacyDispatcher); }
        }

        /// <summary>
        /// This constructor is internal, so instances come only from wrapping existing Java objects
        /// and are never created from managed code.
        /// </summary>
        internal S2SLegacyDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='S2SLegacyDispatcher']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
        [Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
        {
            // The method ID is static because class_ref is the same fixed class for every
            // instance, so one lookup serves all of them.
            if (id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
                id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dispatch);
            JNIEnv.CallVoidMethod  (Handle, id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_, __args);
        }

    }
    // Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='VDataDispatcher']"
    [global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/VDataDispatcher", DoNotGenerateAcw=true)]
    public sealed class VDataDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The handle is resolved on first use and stored in java_class_handle, and later
                // reads reuse it.
                return JNIEnv.FindClass ("com/torvarel/internal/dispatcher/VDataDispatcher", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (VDataDispatcher); }
        }

        /// <summary>
        /// Instances are created only by wrapping a Java reference that already exists.
        /// </summary>
        internal VDataDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='VDataDispatcher']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
        [Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
        {
            if (id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
                id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dispatch);
            JNIEnv.CallVoidMethod  (Handle, id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_, __args);
        }

        static IntPtr id_setTraceId_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='VDataDispatcher']/method[@name='setTraceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setTraceId", "(Ljava/lang/String;)V", "")]
        public unsafe void SetTraceId (string traceId)
        {
            if (id_setTraceId_Ljava_lang_String_ == IntPtr.Zero)
                id_setTraceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTraceId", "(Ljava/lang/String;)V");
            IntPtr native_traceId = JNIEnv.NewString (traceId);
            // The Java string is a JNI local reference, so it is freed in finally; without that,
            // an exception thrown from the Java call would leave the reference alive until the
            // thread returns to Java, and repeated calls from a long-running managed loop could
            // exhaust the local reference table.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_traceId);
                JNIEnv.CallVoidMethod  (Handle, id_setTraceId_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_traceId);
            }
        }

    }
    // Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']"
    [global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/WebViewDispatcher", DoNotGenerateAcw=true)]
    public sealed class WebViewDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchReadyListener, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener, global::Com.Torvarel.Internal.Listeners.IEvalJavaScriptListener, global::Com.Torvarel.Internal.Listeners.IPublishSettingsUpdateListener, global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener, global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The class lookup is cached through the ref field. ThresholdClass and every
                // method ID lookup below depend on it.
                return JNIEnv.FindClass ("com/torvarel/internal/dispatcher/WebViewDispatcher", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (WebViewDispatcher); }
        }

        /// <summary>
        /// This wraps an existing Java object and adopts ownership of it according to transfer.
        /// </summary>
        internal WebViewDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onDispatchReady' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
        [Register ("onDispatchReady", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchReady (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
        {
            if (id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
                id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchReady", "(Lcom/torvarel/internal/data/Dispatch;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dispatch);
            JNIEnv.CallVoidMethod  (Handle, id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_, __args);
        }

        static IntPtr id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
        [Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
        {
            if (id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
                id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dispatch);
            JNIEnv.CallVoidMethod  (Handle, id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_, __args);
        }

        static IntPtr id_onEvalJavaScript_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onEvalJavaScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("onEvalJavaScript", "(Ljava/lang/String;)V", "")]
        public unsafe void OnEvalJavaScript (string js)
        {
            if (id_onEvalJavaScript_Ljava_lang_String_ == IntPtr.Zero)
                id_onEvalJavaScript_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEvalJavaScript", "(Ljava/lang/String;)V");
            IntPtr native_js = JNIEnv.NewString (js);
            // The script text can be large and this call may be repeated often, so the local
            // reference to the Java string is released in finally even when the Java side throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_js);
                JNIEnv.CallVoidMethod  (Handle, id_onEvalJavaScript_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_js);
            }
        }

        static IntPtr id_onPublishSettingsUpdate_Lcom_torvarel_internal_data_PublishSettings_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onPublishSettingsUpdate' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.PublishSettings']]"
        [Register ("onPublishSettingsUpdate", "(Lcom/torvarel/internal/data/PublishSettings;)V", "")]
        public unsafe void OnPublishSettingsUpdate (global::Com.Torvarel.Internal.Data.PublishSettings publishSettings)
        {
            if (id_onPublishSettingsUpdate_Lcom_torvarel_internal_data_PublishSettings_ == IntPtr.Zero)
                id_onPublishSettingsUpdate_Lcom_torvarel_internal_data_PublishSettings_ = JNIEnv.GetMethodID (class_ref, "onPublishSettingsUpdate", "(Lcom/torvarel/internal/data/PublishSettings;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (publishSettings);
            JNIEnv.CallVoidMethod  (Handle, id_onPublishSettingsUpdate_Lcom_torvarel_internal_data_PublishSettings_, __args);
        }

        static IntPtr id_onWebViewCreated_Landroid_webkit_WebView_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onWebViewCreated' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
        [Register ("onWebViewCreated", "(Landroid/webkit/WebView;)V", "")]
        public unsafe void OnWebViewCreated (global::Android.Webkit.WebView webView)
        {
            if (id_onWebViewCreated_Landroid_webkit_WebView_ == IntPtr.Zero)
                id_onWebViewCreated_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onWebViewCreated", "(Landroid/webkit/WebView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (webView);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewCreated_Landroid_webkit_WebView_, __args);
        }

        static IntPtr id_onWebViewLoad_Landroid_webkit_WebView_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onWebViewLoad' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
        [Register ("onWebViewLoad", "(Landroid/webkit/WebView;Z)V", "")]
        public unsafe void OnWebViewLoad (global::Android.Webkit.WebView webView, bool success)
        {
            if (id_onWebViewLoad_Landroid_webkit_WebView_Z == IntPtr.Zero)
                id_onWebViewLoad_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onWebViewLoad", "(Landroid/webkit/WebView;Z)V");
            // The slot order must match (Landroid/webkit/WebView;Z)V: the WebView first, then the
            // success flag.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (webView);
            __args [1] = new JValue (success);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewLoad_Landroid_webkit_WebView_Z, __args);
        }

        static IntPtr id_setTraceId_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='setTraceId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Register ("setTraceId", "(Ljava/lang/String;Z)V", "")]
        public unsafe void SetTraceId (string newTraceId, bool shouldUpdateWebView)
        {
            if (id_setTraceId_Ljava_lang_String_Z == IntPtr.Zero)
                id_setTraceId_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setTraceId", "(Ljava/lang/String;Z)V");
            IntPtr native_newTraceId = JNIEnv.NewString (newTraceId);
            // The Java string is freed in finally for the same reason as in the single-argument
            // setTraceId: a throwing Java call must not leave the local reference behind.
            try {
                // The slot order must match (Ljava/lang/String;Z)V.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_newTraceId);
                __args [1] = new JValue (shouldUpdateWebView);
                JNIEnv.CallVoidMethod  (Handle, id_setTraceId_Ljava_lang_String_Z, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_newTraceId);
            }
        }

    }
}
