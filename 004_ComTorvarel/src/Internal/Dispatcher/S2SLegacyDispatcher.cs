/*
 * Wraps an existing Java S2SLegacyDispatcher so managed code can call its onDispatchSend. The Java
 * class is looked up lazily through class_ref and cached in java_class_handle; OnDispatchSend
 * resolves its method ID once against that class and then calls the Java method on this object's
 * handle with the dispatch as its only argument.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Dispatcher
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='S2SLegacyDispatcher']"
    [global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/S2SLegacyDispatcher", DoNotGenerateAcw=true)]
    public sealed class S2SLegacyDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The ref overload fills java_class_handle on the first access and returns the
                // cached value afterwards.
                return JNIEnv.FindClass ("com/torvarel/internal/dispatcher/S2SLegacyDispatcher", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (S2SLegacyDispatcher); }
        }

        /// <summary>
        /// Instances come only from wrapping an existing Java reference; transfer decides whether
        /// this wrapper takes ownership of it.
        /// </summary>
        internal S2SLegacyDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static because it is resolved against the static class_ref, so all instances share one
        /// ID.
        /// </summary>
        static IntPtr id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='S2SLegacyDispatcher']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
        [Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
        {
            if (id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
                id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dispatch);
            JNIEnv.CallVoidMethod  (Handle, id_onDispatchSend_Lcom_torvarel_internal_data_Dispatch_, __args);
        }

    }
}
