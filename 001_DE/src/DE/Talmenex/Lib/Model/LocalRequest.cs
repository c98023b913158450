/*
 * Wraps the Java class de.talmenex.lib.model.LocalRequest so .NET code can hold its instances. It
 * adds no members of its own.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='LocalRequest']"
	[global::Android.Runtime.Register ("de/talmenex/lib/model/LocalRequest", DoNotGenerateAcw=true)]
	public class LocalRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI handle of the Java class. FindClass fills it on the first lookup and returns
		/// the cached handle after that.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/talmenex/lib/model/LocalRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalRequest); }
		}

		protected LocalRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
