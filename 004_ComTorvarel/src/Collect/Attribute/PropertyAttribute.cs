/*
 * Wraps a Java property attribute that pairs an id string with a string value, so managed code can
 * construct one and read the value. Construction passes both strings to the Java constructor as
 * temporary JNI local references and releases them afterwards. The Value getter converts the Java
 * string result to a managed string. The registered handler lets Java read a managed override of
 * Value.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='PropertyAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/PropertyAttribute", DoNotGenerateAcw=true)]
	public class PropertyAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first access resolves the Java class and stores it in java_class_handle, and later
		/// accesses return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/PropertyAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PropertyAttribute); }
		}

		protected PropertyAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='PropertyAttribute']/constructor[@name='PropertyAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PropertyAttribute (string id, string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction stops here so no extra Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are turned into local Java string references, and the finally block
			// deletes both of them after the constructor runs or fails.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_id);
				__args [1] = new JValue (native_value);
				// For a subclass, the Java object is created from the runtime type's own
				// constructor signature, so its Java peer is the subclass type.
				if (GetType () != typeof (PropertyAttribute)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is resolved on first use and cached in the static field for
				// later constructions.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created lazily and cached, so Java's getValue binds to n_GetValue only
		/// once.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// This is called from Java. It looks up the managed wrapper without taking ownership and
		/// returns its Value as a new Java string reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvarel.Collect.Attribute.PropertyAttribute __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.PropertyAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Value);
		}
#pragma warning restore 0169

		static IntPtr id_getValue;
		public virtual unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='PropertyAttribute']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				try {
					// Each call's result is a local reference that GetString takes over and
					// releases. A subclass uses a nonvirtual call, so a base.Value call inside an
					// override does not loop back into that override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
