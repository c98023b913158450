/*
 * Bridges a Java FlagUpdateListener object to managed code in both directions. Managed calls to
 * OnFlagUpdate go through JNI to the Java method, using a method ID looked up once on the object's
 * class held in class_ref. Java calls arrive at n_OnFlagUpdate, which wraps the handles and calls
 * the managed OnFlagUpdate. Construction validates the handle first, and Dispose deletes the
 * global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='FlagUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/FlagUpdateListener", DoNotGenerateAcw=true)]
	internal class IFlagUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener {

		/// <summary>
		/// Resolved once when the type is first used and reused by every instance's Validate check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/FlagUpdateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFlagUpdateListenerInvoker); }
		}

		public static new global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate is called in the base constructor argument, a wrong handle fails
			// before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.FlagUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes Dispose safe to repeat without freeing the reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IFlagUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference for later GetMethodID calls, then
			// frees the short-lived local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
#pragma warning disable 0169
		static Delegate GetOnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_Handler ()
		{
			// Lazily builds the wrapped delegate once and caches it, so every caller of this
			// handler getter shares it.
			if (cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ == null)
				cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_);
			return cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
		}

		static void n_OnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer: the Java side keeps ownership of this, p0 and p1; the wrappers only
			// borrow them.
			global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.FlagAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.FlagAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.FlagAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.FlagAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFlagUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
		public unsafe void OnFlagUpdate (global::Com.Torvarel.Collect.Attribute.FlagAttribute p0, global::Com.Torvarel.Collect.Attribute.FlagAttribute p1)
		{
			// Cached on first call for this instance; the signature string describes two
			// FlagAttribute parameters and a void return.
			if (id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ == IntPtr.Zero)
				id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ = JNIEnv.GetMethodID (class_ref, "onFlagUpdate", "(Lcom/torvarel/collect/attribute/FlagAttribute;Lcom/torvarel/collect/attribute/FlagAttribute;)V");
			// Arguments sit on the stack in the order of the Java signature, p0 first.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_, __args);
		}

	}

}
