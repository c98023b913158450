/*
 * Lets managed code hold and call a Java object that implements the BadgeUpdateListener interface,
 * and lets Java calls of onBadgeUpdate reach a managed implementation. The constructor checks the
 * handle with Validate, then keeps a global reference to the object's own class in class_ref.
 * OnBadgeUpdate looks up its JNI method ID on that class once and reuses it, and Dispose releases
 * the reference. n_OnBadgeUpdate is the reverse path: it turns raw JNI handles into managed
 * wrappers before calling the managed method.
 */
using System;
using Android.Runtime;


namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='BadgeUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/BadgeUpdateListener", DoNotGenerateAcw=true)]
	internal class IBadgeUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener {

		/// <summary>
		/// The interface class is looked up once for the type and shared by all instances; only
		/// Validate uses it here.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/BadgeUpdateListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set by the constructor and
		/// released by Dispose; it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBadgeUpdateListenerInvoker); }
		}

		public static new global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle whose object does not implement
			// the interface is rejected before the base object wraps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.BadgeUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset keep a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IBadgeUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
#pragma warning disable 0169
		static Delegate GetOnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_Handler ()
		{
			// Builds the wrapped delegate on the first request and caches it in the static field,
			// so later requests get the same delegate.
			if (cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ == null)
				cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_);
			return cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
		}

		static void n_OnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the Java caller, so
			// these wrappers do not delete them.
			global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.BadgeAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.BadgeAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.BadgeAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.BadgeAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBadgeUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
		public unsafe void OnBadgeUpdate (global::Com.Torvarel.Collect.Attribute.BadgeAttribute p0, global::Com.Torvarel.Collect.Attribute.BadgeAttribute p1)
		{
			// The method ID is resolved against class_ref, the object's own class, and cached per
			// instance; the signature takes two BadgeAttribute values and returns void.
			if (id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ == IntPtr.Zero)
				id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ = JNIEnv.GetMethodID (class_ref, "onBadgeUpdate", "(Lcom/torvarel/collect/attribute/BadgeAttribute;Lcom/torvarel/collect/attribute/BadgeAttribute;)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_, __args);
		}

	}

}
