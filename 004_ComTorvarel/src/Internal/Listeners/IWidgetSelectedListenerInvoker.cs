/*
 * Lets managed code treat a Java WidgetSelectedListener as an IWidgetSelectedListener, and routes
 * Java calls to onWidgetSelected, which carry a View, into managed code. The constructor validates
 * the handle, then keeps a global reference to the object's concrete class for the method-ID
 * lookup, and Dispose frees it. n_OnWidgetSelected is the path in from Java, and OnWidgetSelected
 * is the path out to Java.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
    [global::Android.Runtime.Register ("com/torvarel/internal/listeners/WidgetSelectedListener", DoNotGenerateAcw=true)]
    internal class IWidgetSelectedListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener
    {

        /// <summary>
        /// This is a global reference to the concrete class of the wrapped object. The constructor
        /// sets it and Dispose zeroes it.
        /// </summary>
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
            // A handle that is not an instance of the interface throws InvalidCastException here,
            // before the base constructor runs.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.torvarel.internal.listeners.WidgetSelectedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Resetting the field to zero after the delete prevents a second Dispose from freeing
            // the global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IWidgetSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is turned into a global one that lives as long as the
            // wrapper, and the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onWidgetSelected_Landroid_view_View_;
        static Delegate GetOnWidgetSelected_Landroid_view_View_Handler ()
        {
            // The delegate is created on the first request only; the static field then serves the
            // same instance to every later request.
            if (cb_onWidgetSelected_Landroid_view_View_ == null)
                cb_onWidgetSelected_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWidgetSelected_Landroid_view_View_);
            return cb_onWidgetSelected_Landroid_view_View_;
        }

        static void n_OnWidgetSelected_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Listeners.IWidgetSelectedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The View is wrapped with DoNotTransfer, so the reference stays owned by the JNI
            // call.
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnWidgetSelected(p0);
        }

        /// <summary>
        /// This is cached per instance because the lookup uses this instance's class_ref.
        /// </summary>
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
