/*
 * Gives managed code a handle on a Java object that implements MetricUpdateListener, and lets the
 * Java side call a managed implementation of onMetricUpdate. Validate rejects handles of other
 * types before the base wraps them; the constructor then stores a global reference to the object's
 * runtime class, which OnMetricUpdate uses to resolve and cache its method ID and Dispose
 * releases. n_OnMetricUpdate takes the reverse route, converting raw handles to managed objects
 * before the call.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='MetricUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/MetricUpdateListener", DoNotGenerateAcw=true)]
	internal class IMetricUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener {

		/// <summary>
		/// Static interface class reference, looked up once and shared; Validate is the only reader
		/// here.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/MetricUpdateListener");

		/// <summary>
		/// Per-instance global reference to the concrete Java class; zero before construction
		/// finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMetricUpdateListenerInvoker); }
		}

		public static new global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException with the object's real class name when it does not
			// implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.MetricUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded delete plus reset so that disposing twice does not free the global reference
			// a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IMetricUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference dies with the JNI frame, so it is turned into a global
			// reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
#pragma warning disable 0169
		static Delegate GetOnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_Handler ()
		{
			// First call creates and caches the wrapped delegate; later calls return that same
			// instance.
			if (cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ == null)
				cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_);
			return cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
		}

		static void n_OnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Wrappers are built with DoNotTransfer, so the incoming handles stay owned by the
			// Java caller.
			global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.MetricAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.MetricAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMetricUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
		public unsafe void OnMetricUpdate (global::Com.Torvarel.Collect.Attribute.MetricAttribute p0, global::Com.Torvarel.Collect.Attribute.MetricAttribute p1)
		{
			// Resolved on class_ref and cached per instance; the signature takes two
			// MetricAttribute objects and returns void.
			if (id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ == IntPtr.Zero)
				id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ = JNIEnv.GetMethodID (class_ref, "onMetricUpdate", "(Lcom/torvarel/collect/attribute/MetricAttribute;Lcom/torvarel/collect/attribute/MetricAttribute;)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_, __args);
		}

	}

}
