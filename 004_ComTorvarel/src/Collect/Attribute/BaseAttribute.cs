/*
 * Wraps the Java class BaseAttribute, the shared base of the attribute wrappers, with no members
 * of its own.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='BaseAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/BaseAttribute", DoNotGenerateAcw=true)]
	public class BaseAttribute : global::Java.Lang.Object {
		/// <summary>
		/// Internal and without new. Each subclass hides it with its own field, so this one only
		/// ever holds BaseAttribute's class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/BaseAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseAttribute); }
		}

		/// <summary>
		/// Subclass constructors pass the Java reference and its ownership through this
		/// constructor.
		/// </summary>
		protected BaseAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
