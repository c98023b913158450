/*
 * Wraps the Java class com.torvarel.internal.tagbridge.RemoteCommand with no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Tagbridge {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.tagbridge']/class[@name='RemoteCommand']"
	[global::Android.Runtime.Register ("com/torvarel/internal/tagbridge/RemoteCommand", DoNotGenerateAcw=true)]
	public class RemoteCommand : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/internal/tagbridge/RemoteCommand", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and .NET type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RemoteCommand); }
		}

		protected RemoteCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
