/*
 * Wraps a Java metric attribute object so managed code can create one from an id string and a
 * double and then read its value back. Creating it builds the Java object through JNI using a
 * cached class handle and constructor ID. Reading Value calls the Java getValue method. Java can
 * also call back into the managed Value through the registered handler.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='MetricAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/MetricAttribute", DoNotGenerateAcw=true)]
	public class MetricAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first use and keeps it in java_class_handle, so
		/// later reads reuse that handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/MetricAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MetricAttribute); }
		}

		protected MetricAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='MetricAttribute']/constructor[@name='MetricAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register (".ctor", "(Ljava/lang/String;D)V", "")]
		public unsafe MetricAttribute (string id, double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no second Java object is
			// built.
			if (Handle != IntPtr.Zero)
				return;

			// The id becomes a JNI local reference, and the finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_id);
				__args [1] = new JValue (value);
				// A managed subclass is instantiated through its own runtime type, so the Java
				// peer created matches that subclass rather than the base Java class.
				if (GetType () != typeof (MetricAttribute)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;D)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;D)V", __args);
					return;
				}

				// The constructor method ID is looked up once and reused for every later instance
				// of this exact type.
				if (id_ctor_Ljava_lang_String_D == IntPtr.Zero)
					id_ctor_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;D)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_D, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached, so Java's getValue is bound to n_GetValue a
		/// single time.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// This is entered from Java. It finds the managed wrapper for the Java object without
		/// taking ownership of the reference and returns its Value.
		/// </summary>
		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvarel.Collect.Attribute.MetricAttribute __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		static IntPtr id_getValue;
		public virtual unsafe double Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='MetricAttribute']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()D");
				try {
					// A subclass gets a nonvirtual call, so base.Value reaches the Java class's
					// own getValue instead of dispatching back into the managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getValue);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()D"));
				} finally {
				}
			}
		}
	}
}
