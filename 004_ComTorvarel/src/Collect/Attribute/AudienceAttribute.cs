/*
 * Wraps the Java class AudienceAttribute, a subclass of BaseAttribute, with no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='AudienceAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/AudienceAttribute", DoNotGenerateAcw=true)]
	public class AudienceAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		/// <summary>
		/// new hides BaseAttribute's field, so this class caches its own handle and class_ref
		/// returns AudienceAttribute's class rather than the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/AudienceAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudienceAttribute); }
		}

		protected AudienceAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
