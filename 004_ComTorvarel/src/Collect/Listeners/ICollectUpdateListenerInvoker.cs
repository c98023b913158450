/*
 * Wraps a Java object that implements CollectUpdateListener, an interface with no methods, so the
 * wrapper only checks the type and manages one class reference. Construction passes the handle
 * through Validate, then stores a global reference to the object's class, which Dispose deletes.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='CollectUpdateListener']"
	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/CollectUpdateListener", DoNotGenerateAcw=true)]
	internal class ICollectUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/CollectUpdateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICollectUpdateListenerInvoker); }
		}

		public static new global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an instance of the interface throws InvalidCastException naming
			// its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				         JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.CollectUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICollectUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed right away, so
			// class_ref stays valid after this JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
