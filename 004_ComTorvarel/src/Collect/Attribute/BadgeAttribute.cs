/*
 * Wraps the Java class BadgeAttribute as a BaseAttribute subclass with no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='BadgeAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/BadgeAttribute", DoNotGenerateAcw=true)]
	public class BadgeAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		/// <summary>
		/// Hides the base class's cache field with new, so BadgeAttribute's class handle is stored
		/// apart from BaseAttribute's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/BadgeAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BadgeAttribute); }
		}

		protected BadgeAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
