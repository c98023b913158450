/*
 * Wraps a Java object that implements the audience-update listener interface so managed code can
 * call it, and lets Java calls reach a managed implementation. The constructor checks the handle
 * first, then keeps a global reference to the object's runtime class. OnAudienceUpdate looks up
 * its method ID against that class once, then invokes it through JNI. The static n_ callback turns
 * the Java arguments into managed peers and forwards them to the managed listener. Dispose
 * releases the class reference and sets the cached value to zero.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners {

	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/AudienceUpdateListener", DoNotGenerateAcw=true)]
	internal class IAudienceUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IAudienceUpdateListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class, so
		/// method IDs are looked up against the concrete implementation. This instance owns it, and
		/// Dispose frees it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// The interface class, found once when the type initializes; only Validate uses it, for
		/// the instanceof check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/AudienceUpdateListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAudienceUpdateListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for handle; transfer decides whether the peer takes over the
		/// JNI reference.
		/// </summary>
		public static Com.Torvarel.Collect.Listeners.IAudienceUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Torvarel.Collect.Listeners.IAudienceUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so an object that does not
		/// implement the interface fails with InvalidCastException before any peer exists. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.AudienceUpdateListener"));
			return handle;
		}

		/// <summary>
		/// Checking for zero and then resetting the field keeps a second Dispose from deleting the
		/// same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudienceUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. Promoting it to a global one lets it
			// outlive this JNI frame, and deleting the local one at once keeps local references
			// from piling up when many invokers are built.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		/// <summary>
		/// Built on first request and then shared by every instance; it adapts n_OnAudienceUpdate,
		/// through JNINativeWrapper.CreateDelegate, for calls arriving from Java.
		/// </summary>
		static Delegate cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_;
		static Delegate GetOnAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_Handler ()
		{
			if (cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ == null)
				cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_);
			return cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_;
		}

		/// <summary>
		/// Entry point for calls from Java. Each handle is wrapped with DoNotTransfer because the
		/// references belong to the calling JNI frame, so the wrappers must not delete them. The
		/// receiver's managed peer then gets both attributes in the same order.
		/// </summary>
		static void n_OnAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvarel.Collect.Listeners.IAudienceUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IAudienceUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.AudienceAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.AudienceAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.AudienceAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.AudienceAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAudienceUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance because it is looked up on this instance's runtime class; it stays
		/// zero until the first call.
		/// </summary>
		IntPtr id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_;
		public unsafe void OnAudienceUpdate (global::Com.Torvarel.Collect.Attribute.AudienceAttribute p0, global::Com.Torvarel.Collect.Attribute.AudienceAttribute p1)
		{
			if (id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ == IntPtr.Zero)
				id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ = JNIEnv.GetMethodID (class_ref, "onAudienceUpdate", "(Lcom/torvarel/collect/attribute/AudienceAttribute;Lcom/torvarel/collect/attribute/AudienceAttribute;)V");
			// The two arguments sit in a stack buffer that only has to last through
			// CallVoidMethod; p0 and p1 go in as their Java handles, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_, __args);
		}

	}

}
