/*
 * Wraps the Java class com.torvarel.library.DispatchValidator with no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Library {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='DispatchValidator']"
	[global::Android.Runtime.Register ("com/torvarel/library/DispatchValidator", DoNotGenerateAcw=true)]
	public class DispatchValidator : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/library/DispatchValidator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DispatchValidator); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states whether the wrapper owns the passed
		/// reference.
		/// </summary>
		protected DispatchValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
