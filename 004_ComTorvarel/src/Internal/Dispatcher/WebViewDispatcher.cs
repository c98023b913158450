/*
 * Wraps an existing Java object that handles dispatch, JavaScript, publish-settings, web view and
 * trace-ID events, and forwards each managed call to the matching Java method. Each method takes
 * the same path: it looks up the Java method ID against class_ref on first use and caches it
 * statically, marshals its arguments into a stack-allocated JValue array, and calls the method on
 * Handle. String arguments are first turned into Java strings, and those local references are
 * deleted in a finally block after the call. Object and boolean arguments go straight into JValue
 * slots.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Dispatcher
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']"
    [global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/WebViewDispatcher", DoNotGenerateAcw=true)]
    public sealed class WebViewDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchReadyListener, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener, global::Com.Torvarel.Internal.Listeners.IEvalJavaScriptListener, global::Com.Torvarel.Internal.Listeners.IPublishSettingsUpdateListener, global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener, global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener {
        /// <summary>
        /// class_ref sets this lazily through FindClass. Every method-ID lookup below reads
        /// class_ref, so the class is always resolved before the first ID is.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/torvarel/internal/dispatcher/WebViewDispatcher", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper binds. Because the class is sealed, both are fixed to
        /// WebViewDispatcher.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (WebViewDispatcher); }
        }

        /// <summary>
        /// This is the only way to construct the wrapper: it wraps a reference that already exists
        /// on the Java side, and transfer tells the base class how to treat that incoming
        /// reference.
        /// </summary>
        internal WebViewDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// This caches the onDispatchReady method ID. It stays zero until the first call looks it
        /// up and is then shared by every instance.
        /// </summary>
        static IntPtr id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onDispatchReady' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
        [Register ("onDispatchReady", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchReady (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
        {
            if (id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
                id_onDispatchReady_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchReady", "(Lcom/torvarel/internal/data/Dispatch;)V");
            // There is one slot per Java parameter, and the Dispatch wrapper goes in as its
            // underlying Java reference.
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
            // The marshalling matches OnDispatchReady; only the cached ID and the Java method name
            // differ.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dispatch);
            JNIEnv.CallVoidMethod  (Handle, id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_, __args);
        }

        static IntPtr id_onEvalJavaScript_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onEvalJavaScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("onEvalJavaScript", "(Ljava/lang/String;)V", "")]
        public unsafe void OnEvalJavaScript (string js)
        {
            // GetMethodID resolves by name and descriptor, so the descriptor string has to match
            // the Java signature exactly or the lookup fails.
            if (id_onEvalJavaScript_Ljava_lang_String_ == IntPtr.Zero)
                id_onEvalJavaScript_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEvalJavaScript", "(Ljava/lang/String;)V");
            // The C# string is copied into a new Java string, and this method owns its local
            // reference.
            IntPtr native_js = JNIEnv.NewString (js);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_js);
                JNIEnv.CallVoidMethod  (Handle, id_onEvalJavaScript_Ljava_lang_String_, __args);
            } finally {
                // Deleting the reference in finally keeps local references from piling up when
                // evaluation calls repeat or when the Java call throws.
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
            // The ID is resolved lazily against class_ref here too and then reused on every later
            // call.
            if (id_onWebViewCreated_Landroid_webkit_WebView_ == IntPtr.Zero)
                id_onWebViewCreated_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onWebViewCreated", "(Landroid/webkit/WebView;)V");
            // The WebView goes in as its Java reference; this method neither creates nor deletes a
            // reference for it.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (webView);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewCreated_Landroid_webkit_WebView_, __args);
        }

        /// <summary>
        /// The Z suffix mirrors the boolean parameter in the Java descriptor, which keeps this
        /// cached ID separate from the one for onWebViewCreated.
        /// </summary>
        static IntPtr id_onWebViewLoad_Landroid_webkit_WebView_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onWebViewLoad' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
        [Register ("onWebViewLoad", "(Landroid/webkit/WebView;Z)V", "")]
        public unsafe void OnWebViewLoad (global::Android.Webkit.WebView webView, bool success)
        {
            if (id_onWebViewLoad_Landroid_webkit_WebView_Z == IntPtr.Zero)
                id_onWebViewLoad_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onWebViewLoad", "(Landroid/webkit/WebView;Z)V");
            // The two slots follow the descriptor's order: the WebView reference first, then
            // success as a Java boolean for the Z.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (webView);
            __args [1] = new JValue (success);
            JNIEnv.CallVoidMethod  (Handle, id_onWebViewLoad_Landroid_webkit_WebView_Z, __args);
        }

        /// <summary>
        /// This ID is kept apart from VDataDispatcher's setTraceId because the descriptor adds a
        /// boolean, so the two resolve to different Java methods.
        /// </summary>
        static IntPtr id_setTraceId_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='setTraceId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Register ("setTraceId", "(Ljava/lang/String;Z)V", "")]
        public unsafe void SetTraceId (string newTraceId, bool shouldUpdateWebView)
        {
            if (id_setTraceId_Ljava_lang_String_Z == IntPtr.Zero)
                id_setTraceId_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setTraceId", "(Ljava/lang/String;Z)V");
            IntPtr native_newTraceId = JNIEnv.NewString (newTraceId);
            // The Java string is freed in finally for the same reason as in the single-argument VDataDispatcher
            // setTraceId: a throwing Java call must not leave the local reference behind.
            try {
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
