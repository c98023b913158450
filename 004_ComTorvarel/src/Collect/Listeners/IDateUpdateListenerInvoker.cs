/*
 * Wraps a Java object that implements DateUpdateListener so managed code can call its
 * onDateUpdate, and routes Java calls of that method to a managed implementation. The handle is
 * checked by Validate before the base wraps it, then a global reference to the object's runtime
 * class is kept for method lookups and released in Dispose. Calls into Java cache the method ID on
 * first use; calls from Java enter through n_OnDateUpdate, which wraps the raw handles first.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='DateUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/DateUpdateListener", DoNotGenerateAcw=true)]
	internal class IDateUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IDateUpdateListener {

		/// <summary>
		/// Shared interface class reference, resolved once for the type and used only to check
		/// handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/DateUpdateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDateUpdateListenerInvoker); }
		}

		public static new global::Com.Torvarel.Collect.Listeners.IDateUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IDateUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs; on mismatch the exception names both the
			// object's class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.DateUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting class_ref to zero means repeated Dispose calls delete the global reference
			// only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IDateUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the class as a global reference so it outlives this JNI frame; the local
			// reference is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
#pragma warning disable 0169
		static Delegate GetOnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_Handler ()
		{
			// The delegate is created lazily and kept in the static field, so it is built at most
			// once however often it is requested.
			if (cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ == null)
				cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_);
			return cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
		}

		static void n_OnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The three handles belong to the Java caller; DoNotTransfer keeps the wrappers from
			// taking them over.
			global::Com.Torvarel.Collect.Listeners.IDateUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IDateUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.DateAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.DateAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.DateAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.DateAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDateUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
		public unsafe void OnDateUpdate (global::Com.Torvarel.Collect.Attribute.DateAttribute p0, global::Com.Torvarel.Collect.Attribute.DateAttribute p1)
		{
			// Looked up on this object's own class and stored per instance; the descriptor lists
			// two DateAttribute arguments and a void result.
			if (id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ == IntPtr.Zero)
				id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ = JNIEnv.GetMethodID (class_ref, "onDateUpdate", "(Lcom/torvarel/collect/attribute/DateAttribute;Lcom/torvarel/collect/attribute/DateAttribute;)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_, __args);
		}

	}

}
