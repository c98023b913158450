/*
 * Wraps the Java class de/talmenex/lib/model/Sample so managed code can read and write its active
 * flag, configuration object and string identifier, and can call its static create method. Each
 * property accessor looks up a JNI method ID once, caches it in a static field, then calls into
 * Java through JNIEnv. Each n_ method goes the other way: it is reached from Java through a
 * delegate built by its handler method, which the Register attribute names. The n_ method then
 * forwards to the managed property on the wrapper found for the Java object.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']"
	[global::Android.Runtime.Register ("de/talmenex/lib/model/Sample", DoNotGenerateAcw=true)]
	public class Sample : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills in on first use, so the class is
		/// looked up only once.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call in this type goes through this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/talmenex/lib/model/Sample", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The class whose own implementation is called when a managed subclass goes through the
		/// nonvirtual branch of an accessor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Compared with GetType() in each accessor to tell a plain Sample from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Sample); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected Sample (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built the first time GetIsActiveHandler runs and then reused; each later call returns
		/// the same delegate.
		/// </summary>
		static Delegate cb_isActive;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the IsActive getter, so Java calls to isActive can be
		/// routed to n_IsActive.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// DoNotTransfer is used because the caller still owns native__this; the wrapper must not
		/// release it.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Talmenex.Lib.Model.Sample __this = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActive;
		}
#pragma warning restore 0169
		
		static Delegate cb_setIsActive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the IsActive setter; builds the delegate once, as
		/// GetIsActiveHandler does.
		/// </summary>
		static Delegate GetSetIsActive_ZHandler ()
		{
			if (cb_setIsActive_Z == null)
				cb_setIsActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsActive_Z);
			return cb_setIsActive_Z;
		}

		/// <summary>
		/// Passes the Java boolean p0 to the managed setter, which may be overridden.
		/// </summary>
		static void n_SetIsActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::DE.Talmenex.Lib.Model.Sample __this = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsActive = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Method IDs stay zero until the first call to the matching accessor.
		/// </summary>
		static IntPtr id_isActive;
		static IntPtr id_setIsActive_Z;
		public virtual unsafe bool IsActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']/method[@name='isActive' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				// The ID is resolved against class_ref with the JNI signature ()Z, which means no
				// arguments and a boolean result.
				if (id_isActive == IntPtr.Zero)
					id_isActive = JNIEnv.GetMethodID (class_ref, "isActive", "()Z");
				// For an exact Sample a normal virtual call is made. For a subclass the
				// ThresholdClass method is called nonvirtually, so a managed override is not
				// called back into again. That branch looks up its method ID on every call and
				// does not cache it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isActive);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActive", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']/method[@name='setIsActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setIsActive", "(Z)V", "GetSetIsActive_ZHandler")]
			set {
				if (id_setIsActive_Z == IntPtr.Zero)
					id_setIsActive_Z = JNIEnv.GetMethodID (class_ref, "setIsActive", "(Z)V");
				// One JValue slot on the stack holds the single boolean argument for the duration
				// of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsActive_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsActive", "(Z)V"), __args);
			}
		}
		
		static Delegate cb_getSampleConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the SampleConfiguration getter; builds the delegate
		/// to n_GetSampleConfiguration once.
		/// </summary>
		static Delegate GetGetSampleConfigurationHandler ()
		{
			if (cb_getSampleConfiguration == null)
				cb_getSampleConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSampleConfiguration);
			return cb_getSampleConfiguration;
		}

		static IntPtr n_GetSampleConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Talmenex.Lib.Model.Sample __this = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SampleConfiguration);
		}
#pragma warning restore 0169

		static Delegate cb_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the SampleConfiguration setter; builds the delegate
		/// to n_SetSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_ once.
		/// </summary>
		static Delegate GetSetSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_Handler ()
		{
			if (cb_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_ == null)
				cb_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_);
			return cb_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_;
		}

		static void n_SetSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Talmenex.Lib.Model.Sample __this = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates the managed wrapper for the incoming argument. The caller keeps
			// ownership of native_p0.
			global::DE.Talmenex.Lib.Model.SampleConfiguration p0 = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.SampleConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SampleConfiguration = p0;
		}
#pragma warning restore 0169
		
		static IntPtr id_getSampleConfiguration;
		static IntPtr id_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_;
		public virtual unsafe global::DE.Talmenex.Lib.Model.SampleConfiguration SampleConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']/method[@name='getSampleConfiguration' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSampleConfiguration", "()Lde/talmenex/lib/model/SampleConfiguration;", "GetGetSampleConfigurationHandler")]
			get {
				if (id_getSampleConfiguration == IntPtr.Zero)
					id_getSampleConfiguration = JNIEnv.GetMethodID (class_ref, "getSampleConfiguration", "()Lde/talmenex/lib/model/SampleConfiguration;");
				// TransferLocalRef gives the wrapper the local reference that the Java call
				// returned, so that reference is not left to pile up.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.SampleConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getSampleConfiguration), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.SampleConfiguration> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleConfiguration", "()Lde/talmenex/lib/model/SampleConfiguration;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']/method[@name='setSampleConfiguration' and count(parameter)=1 and parameter[1][@type='de.talmenex.lib.model.SampleConfiguration']]"
			[global::Android.Runtime.Register ("setSampleConfiguration", "(Lde/talmenex/lib/model/SampleConfiguration;)V", "GetSetSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_Handler")]
			set {
				if (id_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_ == IntPtr.Zero)
					id_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_ = JNIEnv.GetMethodID (class_ref, "setSampleConfiguration", "(Lde/talmenex/lib/model/SampleConfiguration;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue is built straight from the wrapper value; no local reference is made
				// here, so nothing has to be deleted afterwards.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSampleConfiguration_Lde_talmenex_lib_model_SampleConfiguration_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleConfiguration", "(Lde/talmenex/lib/model/SampleConfiguration;)V"), __args);
			}
		}
		
		static Delegate cb_getSampleIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the SampleIdentifier getter; builds the delegate to
		/// n_GetSampleIdentifier once.
		/// </summary>
		static Delegate GetGetSampleIdentifierHandler ()
		{
			if (cb_getSampleIdentifier == null)
				cb_getSampleIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSampleIdentifier);
			return cb_getSampleIdentifier;
		}

		static IntPtr n_GetSampleIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Talmenex.Lib.Model.Sample __this = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new java.lang.String, which is returned to Java.
			return JNIEnv.NewString (__this.SampleIdentifier);
		}
#pragma warning restore 0169

		static Delegate cb_setSampleIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the SampleIdentifier setter; builds the delegate
		/// once, like the other handlers.
		/// </summary>
		static Delegate GetSetSampleIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setSampleIdentifier_Ljava_lang_String_ == null)
				cb_setSampleIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSampleIdentifier_Ljava_lang_String_);
			return cb_setSampleIdentifier_Ljava_lang_String_;
		}

		static void n_SetSampleIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Talmenex.Lib.Model.Sample __this = global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string, leaving the caller's reference in
			// place.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SampleIdentifier = p0;
		}
#pragma warning restore 0169
		
		static IntPtr id_getSampleIdentifier;
		static IntPtr id_setSampleIdentifier_Ljava_lang_String_;
		public virtual unsafe string SampleIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']/method[@name='getSampleIdentifier' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSampleIdentifier", "()Ljava/lang/String;", "GetGetSampleIdentifierHandler")]
			get {
				if (id_getSampleIdentifier == IntPtr.Zero)
					id_getSampleIdentifier = JNIEnv.GetMethodID (class_ref, "getSampleIdentifier", "()Ljava/lang/String;");
				// The returned java.lang.String is copied into a managed string, and its local
				// reference is given up by TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSampleIdentifier), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']/method[@name='setSampleIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSampleIdentifier", "(Ljava/lang/String;)V", "GetSetSampleIdentifier_Ljava_lang_String_Handler")]
			set {
				if (id_setSampleIdentifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setSampleIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSampleIdentifier", "(Ljava/lang/String;)V");
				// Unlike the other setters, a string first needs its own Java object, which
				// creates a local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSampleIdentifier_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleIdentifier", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java call throws, so the local reference made for the
					// argument is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Static method ID for create, filled in on first use.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Sample']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lde/talmenex/lib/model/Sample;", "")]
		public static unsafe global::DE.Talmenex.Lib.Model.Sample Create ()
		{
			// GetStaticMethodID is used because create is static in Java and is called on the
			// class, not on an instance.
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lde/talmenex/lib/model/Sample;");
			// The Java call returns a local reference, and TransferLocalRef passes it to the new
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.Model.Sample> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
