/*
 * Wraps an existing Java dispatcher object so that managed code can call its two Java methods
 * through JNI. Each wrapper method looks up its Java method ID once against the cached class
 * handle, packs the arguments into a stack-allocated JValue array and calls the method on this
 * object's Handle. No constructor creates a new Java instance, so a wrapper only exists around a
 * reference handed in together with its ownership mode.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Dispatcher
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='VDataDispatcher']"
    [global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/VDataDispatcher", DoNotGenerateAcw=true)]
    public sealed class VDataDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener {
        /// <summary>
        /// FindClass fills this in the first time class_ref is read, and later reads reuse it, so
        /// the class is looked up once rather than on every call.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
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
        /// This is used when a Java reference already exists; transfer tells the base class whether
        /// this wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        internal VDataDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='VDataDispatcher']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
        [Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
        {
            // A zero ID means the method has not been looked up yet; after the first call the ID
            // sits in a static field that every instance shares.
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
            // NewString returns a local reference that has to be released; the finally block
            // deletes it even when the Java call throws.
            IntPtr native_traceId = JNIEnv.NewString (traceId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_traceId);
                JNIEnv.CallVoidMethod  (Handle, id_setTraceId_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_traceId);
            }
        }

    }
}
