/*
 * Wraps the Java class com.torvarel.internal.data.Dispatch with no members of its own. Instances
 * come only from existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='Dispatch']"
	[global::Android.Runtime.Register ("com/torvarel/internal/data/Dispatch", DoNotGenerateAcw=true)]
	public class Dispatch : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first lookup and reused by later calls to class_ref.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/internal/data/Dispatch", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dispatch); }
		}

		protected Dispatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
