/*
 * Lets managed code treat a Java TraceUpdateListener as an ITraceUpdateListener, and routes Java
 * calls to onTraceUpdate into a managed implementation. The constructor first checks the handle's
 * type, then keeps a global reference to the object's own class; method lookups use that reference
 * and Dispose releases it. The static n_ method carries calls from Java into managed code, and the
 * instance OnTraceUpdate carries calls the other way.
 */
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

        /// <summary>
        /// This is a global reference to the runtime class of the wrapped object rather than to the
        /// interface. It is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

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
            // Validate runs inside the base constructor call, so a handle that does not implement
            // the Java interface throws InvalidCastException before any wrapper state exists.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.torvarel.internal.listeners.TraceUpdateListener"));
            return handle;
        }

        protected override
        void Dispose(bool disposing)
        {
            // Zeroing the field after the delete means a second Dispose skips the delete instead
            // of releasing the same global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITraceUpdateListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one so that
            // it outlives this call; the local copy is then dropped.
            IntPtr local_ref = JNIEnv.GetObjectClass(this.Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onTraceUpdate_Ljava_lang_String_Z;
        static Delegate GetOnTraceUpdate_Ljava_lang_String_ZHandler ()
        {
            // The delegate is built once and held in a static field, so every request returns the
            // same instance and it stays reachable.
            if (cb_onTraceUpdate_Ljava_lang_String_Z == null)
                cb_onTraceUpdate_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnTraceUpdate_Ljava_lang_String_Z);
            return cb_onTraceUpdate_Ljava_lang_String_Z;
        }

        static void n_OnTraceUpdate_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            // DoNotTransfer is used because the object and string references belong to the JNI
            // call, so they are only read here and never released.
            ITraceUpdateListener __this = Java.Lang.Object.GetObject<ITraceUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTraceUpdate (p0, p1);
        }

        /// <summary>
        /// This ID is cached per instance, unlike the static caches in the dispatchers, because it
        /// is resolved against this instance's own class_ref.
        /// </summary>
        IntPtr id_onTraceUpdate_Ljava_lang_String_Z;
        public unsafe void OnTraceUpdate (string p0, bool p1)
        {
            if (id_onTraceUpdate_Ljava_lang_String_Z == IntPtr.Zero)
                id_onTraceUpdate_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onTraceUpdate", "(Ljava/lang/String;Z)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (this.Handle, id_onTraceUpdate_Ljava_lang_String_Z, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/listeners/TraceUpdateListener");
    }
}
