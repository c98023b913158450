/*
 * Wraps the Java class FlagAttribute as a BaseAttribute subclass with no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='FlagAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/FlagAttribute", DoNotGenerateAcw=true)]
	public class FlagAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		/// <summary>
		/// new keeps this cache apart from BaseAttribute's field, so class_ref here returns
		/// FlagAttribute's class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/FlagAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlagAttribute); }
		}

		protected FlagAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
