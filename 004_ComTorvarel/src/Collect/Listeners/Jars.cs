using System;
using Android.Runtime;


namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='BadgeUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/BadgeUpdateListener", DoNotGenerateAcw=true)]
	internal class IBadgeUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener {

		/// <summary>
		/// Resolved once per process when the type is first used. It serves only the instance check
		/// in Validate. Method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/BadgeUpdateListener");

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

		/// <summary>
		/// This runs inside the base constructor argument, so a handle that does not implement
		/// BadgeUpdateListener is rejected with InvalidCastException before Java.Lang.Object takes
		/// ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.BadgeUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zero means the global ref was never taken or was already released. Resetting it
			// afterwards keeps a second Dispose from deleting the same ref twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IBadgeUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref holds the runtime class of the wrapped object, which may be any class
			// implementing the listener. It is promoted to a global ref so it outlives this native
			// frame. The local ref is then freed, because local refs are limited and would pile up
			// in long-lived frames.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached in a static field so the marshalling delegate is created once and stays reachable
		/// while Java holds a pointer to it.
		/// </summary>
		static Delegate cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 is suppressed because the runtime reaches this connector by name through
		/// registration, not by a direct call in this file. The first call creates the delegate and
		/// later calls reuse it.
		/// </summary>
		static Delegate GetOnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_Handler ()
		{
			if (cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ == null)
				cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_);
			return cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
		}

		/// <summary>
		/// Entry point for Java calling into a .NET implementation. All handles are borrowed from
		/// the JNI call, so DoNotTransfer leaves their lifetime with Java. Taking ownership here
		/// would free refs that the caller still owns.
		/// </summary>
		static void n_OnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.BadgeAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.BadgeAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.BadgeAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.BadgeAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBadgeUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
		public unsafe void OnBadgeUpdate (global::Com.Torvarel.Collect.Attribute.BadgeAttribute p0, global::Com.Torvarel.Collect.Attribute.BadgeAttribute p1)
		{
			// The ID is looked up on class_ref, the concrete class, with the exact JNI signature.
			// A change to the parameter types or to void on the Java side must be mirrored in this
			// string.
			if (id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ == IntPtr.Zero)
				id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ = JNIEnv.GetMethodID (class_ref, "onBadgeUpdate", "(Lcom/torvarel/collect/attribute/BadgeAttribute;Lcom/torvarel/collect/attribute/BadgeAttribute;)V");
			// There is one JValue per Java parameter, in declaration order. The array lives on the
			// stack only for the duration of the call.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call goes to the wrapped Java object's handle. A Java exception thrown by the
			// listener surfaces through the JNIEnv call.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_, __args);
		}

	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='CollectUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/CollectUpdateListener", DoNotGenerateAcw=true)]
	internal class ICollectUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener {

		/// <summary>
		/// Resolved once per process. It is used only to check that a handle implements
		/// CollectUpdateListener.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/CollectUpdateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICollectUpdateListenerInvoker); }
		}

		public static new global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs. A handle of another type throws
		/// InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.CollectUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a repeated Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// This interface declares no callbacks here, so the invoker only validates the handle and
		/// holds the class ref. The class ref is promoted to global and its local ref is freed, as
		/// in the other invokers.
		/// </summary>
		public ICollectUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='DateUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/DateUpdateListener", DoNotGenerateAcw=true)]
	internal class IDateUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IDateUpdateListener {

		/// <summary>
		/// Resolved once per process. It is used only by Validate.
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

		/// <summary>
		/// Runs before the base constructor, so a foreign handle fails with InvalidCastException
		/// before it is owned.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.DateUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IDateUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete runtime class is kept as a global ref for later method lookups, and the
			// temporary local ref is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// A static cache keeps the delegate handed to Java alive and created only once.
		/// </summary>
		static Delegate cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
#pragma warning disable 0169
		static Delegate GetOnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_Handler ()
		{
			if (cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ == null)
				cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_);
			return cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
		}

		/// <summary>
		/// Java-to-.NET callback. The handles are borrowed, hence DoNotTransfer for the listener
		/// and both attributes.
		/// </summary>
		static void n_OnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvarel.Collect.Listeners.IDateUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IDateUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.DateAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.DateAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.DateAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.DateAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDateUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
		public unsafe void OnDateUpdate (global::Com.Torvarel.Collect.Attribute.DateAttribute p0, global::Com.Torvarel.Collect.Attribute.DateAttribute p1)
		{
			// Lazily resolved against the concrete class. The signature string must match the Java
			// method exactly, or the lookup fails.
			if (id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ == IntPtr.Zero)
				id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ = JNIEnv.GetMethodID (class_ref, "onDateUpdate", "(Lcom/torvarel/collect/attribute/DateAttribute;Lcom/torvarel/collect/attribute/DateAttribute;)V");
			// Two slots match the two DateAttribute parameters, in order.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_, __args);
		}

	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='FlagUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/FlagUpdateListener", DoNotGenerateAcw=true)]
	internal class IFlagUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener {

		/// <summary>
		/// Resolved once per process. It is used only by Validate.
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

		/// <summary>
		/// Called as the base constructor argument, so a wrong type throws InvalidCastException
		/// before the handle is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.FlagUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IFlagUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global ref to the concrete class survives across calls. The local ref is dropped
			// immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// The static field keeps the marshalling delegate reachable and built only once.
		/// </summary>
		static Delegate cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
#pragma warning disable 0169
		static Delegate GetOnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_Handler ()
		{
			if (cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ == null)
				cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_);
			return cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
		}

		/// <summary>
		/// Handles are borrowed from the JNI frame, so none of them is taken over.
		/// </summary>
		static void n_OnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IFlagUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.FlagAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.FlagAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.FlagAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.FlagAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFlagUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
		public unsafe void OnFlagUpdate (global::Com.Torvarel.Collect.Attribute.FlagAttribute p0, global::Com.Torvarel.Collect.Attribute.FlagAttribute p1)
		{
			// Zero means not yet resolved. The JNI signature must track the Java declaration of
			// onFlagUpdate.
			if (id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ == IntPtr.Zero)
				id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ = JNIEnv.GetMethodID (class_ref, "onFlagUpdate", "(Lcom/torvarel/collect/attribute/FlagAttribute;Lcom/torvarel/collect/attribute/FlagAttribute;)V");
			// Argument order must match the signature: p0 first, then p1.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_, __args);
		}

	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='MetricUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/MetricUpdateListener", DoNotGenerateAcw=true)]
	internal class IMetricUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener {

		/// <summary>
		/// Resolved once per process. It is used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/MetricUpdateListener");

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

		/// <summary>
		/// Rejects a handle that is not a MetricUpdateListener with InvalidCastException, before
		/// the base constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.MetricUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IMetricUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global class ref is needed because it is read later from other calls. The local
			// ref is freed to avoid leaking.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// The static cache prevents the delegate given to Java from being collected or rebuilt on
		/// each request.
		/// </summary>
		static Delegate cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
#pragma warning disable 0169
		static Delegate GetOnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_Handler ()
		{
			if (cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ == null)
				cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_);
			return cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
		}

		/// <summary>
		/// All handles are owned by the Java caller, so they are wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IMetricUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.MetricAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.MetricAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMetricUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
		public unsafe void OnMetricUpdate (global::Com.Torvarel.Collect.Attribute.MetricAttribute p0, global::Com.Torvarel.Collect.Attribute.MetricAttribute p1)
		{
			// Resolved on first use against the concrete class. The signature must equal the Java
			// onMetricUpdate declaration.
			if (id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ == IntPtr.Zero)
				id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ = JNIEnv.GetMethodID (class_ref, "onMetricUpdate", "(Lcom/torvarel/collect/attribute/MetricAttribute;Lcom/torvarel/collect/attribute/MetricAttribute;)V");
			// Two slots hold the two parameters, in declaration order.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_, __args);
		}

	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='PropertyUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/PropertyUpdateListener", DoNotGenerateAcw=true)]
	internal class IPropertyUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.IPropertyUpdateListener {

		/// <summary>
		/// Resolved once per process. It is used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/PropertyUpdateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPropertyUpdateListenerInvoker); }
		}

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
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.PropertyUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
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
			__this.OnPropertyUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_;
		public unsafe void OnPropertyUpdate (global::Com.Torvarel.Collect.Attribute.PropertyAttribute p0, global::Com.Torvarel.Collect.Attribute.PropertyAttribute p1)
		{
			// Lazily resolved. The JNI signature must match onPropertyUpdate exactly.
			if (id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ == IntPtr.Zero)
				id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ = JNIEnv.GetMethodID (class_ref, "onPropertyUpdate", "(Lcom/torvarel/collect/attribute/PropertyAttribute;Lcom/torvarel/collect/attribute/PropertyAttribute;)V");
			// Slots follow parameter order, p0 then p1.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_, __args);
		}

	}

}
