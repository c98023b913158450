/*
 * Connects the Java PropertyUpdateListener interface with managed code in both directions.
 * Java-to-.NET calls arrive through the cached delegate from the handler getter, which unwraps the
 * borrowed handles in n_OnPropertyUpdate and forwards them to the managed listener. For
 * .NET-to-Java calls, the constructor validates the handle against the interface class and pins
 * the object's concrete class as a global ref. OnPropertyUpdate then resolves its method ID
 * against that class on first use and invokes it through JNI. Dispose releases that class ref,
 * which ThresholdClass and the method lookup both share.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='PropertyUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/PropertyUpdateListener", DoNotGenerateAcw=true)]
	internal class IPropertyUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IPropertyUpdateListener {

		/// <summary>
		/// Resolved once per process. It is used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/PropertyUpdateListener");

		/// <summary>
		/// Global ref to the runtime class of the wrapped object, not to the interface. It is set
		/// in the constructor and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the concrete class rather than the interface, so base lookups see the actual
		/// implementing class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPropertyUpdateListenerInvoker); }
		}

		/// <summary>
		/// The new modifier hides the base GetObject so callers get the interface type directly;
		/// transfer decides whether the caller's reference is taken over.
		/// </summary>
		public static new global::Com.Torvarel.Collect.Listeners.IPropertyUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IPropertyUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a mismatched handle throws InvalidCastException and
		/// is not wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The class name is fetched only to build the exception message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.PropertyUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// This ref is owned by this invoker, so it is freed here before the base releases the
			// object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IPropertyUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class is kept as a global ref, and the local ref is freed straight
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached statically so the delegate registered with Java stays alive and is made only
		/// once.
		/// </summary>
		static Delegate cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate whose four IntPtr parameters match the Java native callback: env,
		/// receiver, and the two attributes.
		/// </summary>
		static Delegate GetOnPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_Handler ()
		{
			if (cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ == null)
				cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_);
			return cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_;
		}

		/// <summary>
		/// The listener and both attributes arrive as borrowed handles, so ownership stays with
		/// Java.
		/// </summary>
		static void n_OnPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvarel.Collect.Listeners.IPropertyUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IPropertyUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.PropertyAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.PropertyAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.PropertyAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.PropertyAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatch goes through the interface, so whichever managed implementation is wrapped
			// receives the call.
			__this.OnPropertyUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID is per instance, unlike the static IDs in the dispatchers, because class_ref can
		/// differ between wrapped objects.
		/// </summary>
		IntPtr id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_;
		public unsafe void OnPropertyUpdate (global::Com.Torvarel.Collect.Attribute.PropertyAttribute p0, global::Com.Torvarel.Collect.Attribute.PropertyAttribute p1)
		{
			// Lazily resolved. The JNI signature must match onPropertyUpdate exactly.
			if (id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ == IntPtr.Zero)
				id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ = JNIEnv.GetMethodID (class_ref, "onPropertyUpdate", "(Lcom/torvarel/collect/attribute/PropertyAttribute;Lcom/torvarel/collect/attribute/PropertyAttribute;)V");
			// Slots follow parameter order, p0 then p1.
			JValue *__args = stackalloc JValue [2];
			// Each JValue carries the Java handle of its attribute.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The cast selects the base Handle property, which is the wrapped Java listener, and
			// the void result matches the V in the signature.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_, __args);
		}

	}

}
