/*
 * Bridges managed code and Java objects that implement CollectHttpResponseListener, whose method
 * receives two strings, an int, a map of string lists and a byte array. The constructor validates
 * the handle and keeps a global class reference that OnCollectHttpResponse uses to resolve its
 * method ID on the first call. The managed-to-Java path builds temporary Java strings, a Java Map
 * and a Java byte array, makes the call, copies the array contents back into the managed array,
 * and frees the temporaries. The Java-to-managed path converts each argument, calls the managed
 * peer, and afterwards copies the managed byte array back into the Java array.
 */
using System;
using Android.Runtime;
namespace Com.Torvarel.Internal.Listeners {

	[global::Android.Runtime.RegisterAttribute ("com/torvarel/internal/listeners/CollectHttpResponseListener", DoNotGenerateAcw=true)]
	internal class ICollectHttpResponseListenerInvoker : global::Java.Lang.Object, ICollectHttpResponseListener {
		/// <summary>
		/// Global reference to the interface class; Validate checks each handle against it.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/torvarel/internal/listeners/CollectHttpResponseListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICollectHttpResponseListenerInvoker); }
		}

		public static new ICollectHttpResponseListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICollectHttpResponseListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with both class names when the handle does not implement the
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.listeners.CollectHttpResponseListener"));
			}
			return handle;
		}

		/// <summary>
		/// Frees the global class reference only once, then lets the base class release Handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle; the body then promotes the
		/// local class reference to a global one and deletes the local.
		/// </summary>
		public ICollectHttpResponseListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB;
#pragma warning disable 169
		/// <summary>
		/// The delegate is wrapped once and cached in the static field for later requests.
		/// </summary>
		static Delegate GetOnCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayBHandler ()
		{
			if (cb_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB == null)
				cb_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB);
			return cb_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB;
		}

		/// <summary>
		/// The int p2 arrives as a plain value, while each object argument arrives as a handle that
		/// needs converting.
		/// </summary>
		static void n_OnCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			ICollectHttpResponseListener __this = global::Java.Lang.Object.GetObject<ICollectHttpResponseListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java Map is wrapped as an IDictionary of string lists without taking ownership
			// of native_p3.
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array, so changes the handler
			// makes are not seen by Java until the copy below.
			byte[] p4 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnCollectHttpResponse (p0, p1, p2, p3, p4);
			// Writes the managed bytes back after the handler runs; for example, if the handler
			// sets p4[0] to 7, the Java array's first element becomes 7.
			if (p4 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 169

		IntPtr id_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB;
		public unsafe void OnCollectHttpResponse (string p0, string p1, int p2, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3, byte[] p4)
		{
			// The signature (Ljava/lang/String;Ljava/lang/String;ILjava/util/Map;[B)V fixes the
			// order of the arguments: string, string, int, Map, byte array, returning void.
			if (id_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB == IntPtr.Zero)
				id_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB = JNIEnv.GetMethodID (class_ref, "onCollectHttpResponse", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/Map;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Converts the dictionary into a local Java Map reference, which is deleted after the
			// call.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The int is passed by value and needs no reference cleanup.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_onCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			// Copies whatever Java wrote into the array back into the caller's p4 before the local
			// array reference is freed.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

	}
}
