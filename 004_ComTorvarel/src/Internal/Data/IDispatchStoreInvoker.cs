/*
 * Lets managed code use a Java object that implements the dispatch store interface through four
 * members: a count, dequeueing dispatches as an array, enqueueing one dispatch, and an update that
 * takes an int and a float. It also lets Java calls reach a managed implementation. The handle
 * check, the per-instance global class reference and its release in Dispose follow the same
 * lifecycle as the audience listener invoker. Each managed member caches its method ID on the
 * runtime class the first time it is used and then calls through JNI. Each n_ callback wraps the
 * Java receiver and its arguments and forwards them to the managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Data {

	[global::Android.Runtime.Register ("com/torvarel/internal/data/DispatchStore", DoNotGenerateAcw=true)]
	internal class IDispatchStoreInvoker : Java.Lang.Object, global::Com.Torvarel.Internal.Data.IDispatchStore {

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor and
		/// deleted in Dispose; every method ID below is looked up against it.
		/// </summary>
		nint class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/internal/data/DispatchStore");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDispatchStoreInvoker); }
		}

		public static Com.Torvarel.Internal.Data.IDispatchStore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.Data.IDispatchStore> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not an instance of the interface before the base
		/// constructor stores it, throwing InvalidCastException with the actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.internal.data.DispatchStore"));
			return handle;
		}

		/// <summary>
		/// Because class_ref is set to zero after the delete, a repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDispatchStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global one and is freed at once, so class_ref is
			// the only class reference this instance holds.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate cb_getCount;
		/// <summary>
		/// Builds the delegate on first use and caches it in a static field; every Get...Handler
		/// method in this class works the same way.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Passes the managed peer's Count straight back to Java as a jint.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvarel.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}

#pragma warning disable 0169
		static Delegate GetDequeueDispatchesHandler ()
		{
			if (cb_dequeueDispatches == null)
				cb_dequeueDispatches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DequeueDispatches);
			return cb_dequeueDispatches;
		}

		/// <summary>
		/// Copies the managed result into a new Java array and returns that array's reference to
		/// the Java caller.
		/// </summary>
		static IntPtr n_DequeueDispatches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvarel.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Com.Torvarel.Internal.Data.Dispatch> (__this.DequeueDispatches ());
		}
#pragma warning restore 0169

		static Delegate GetEnqueueDispatch_Lcom_torvarel_internal_data_Dispatch_Handler ()
		{
			if (cb_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_ == null)
				cb_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnqueueDispatch_Lcom_torvarel_internal_data_Dispatch_);
			return cb_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_;
		}

		/// <summary>
		/// The dispatch handle is wrapped with DoNotTransfer because the calling frame keeps
		/// ownership of it.
		/// </summary>
		static void n_EnqueueDispatch_Lcom_torvarel_internal_data_Dispatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvarel.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Internal.Data.Dispatch p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.Dispatch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnqueueDispatch (p0);
		}

		static Delegate GetUpdate_IFHandler ()
		{
			if (cb_update_IF == null)
				cb_update_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_Update_IF);
			return cb_update_IF;
		}

		/// <summary>
		/// The primitive arguments arrive as plain int and float values, so only the receiver needs
		/// wrapping.
		/// </summary>
		static void n_Update_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Torvarel.Internal.Data.IDispatchStore __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.IDispatchStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first Count read; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_getCount;
		public unsafe int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCount);
			}
		}

#pragma warning disable 0169
		static Delegate cb_dequeueDispatches;
#pragma warning restore 0169

		IntPtr id_dequeueDispatches;
		/// <summary>
		/// CallObjectMethod returns a local reference to the Java array. GetArray with
		/// TransferLocalRef converts it to a managed Dispatch[] and takes over that reference, so
		/// nothing is left to delete here.
		/// </summary>
		public unsafe global::Com.Torvarel.Internal.Data.Dispatch[] DequeueDispatches ()
		{
			if (id_dequeueDispatches == IntPtr.Zero)
				id_dequeueDispatches = JNIEnv.GetMethodID (class_ref, "dequeueDispatches", "()[Lcom/torvarel/internal/data/Dispatch;");
				return (global::Com.Torvarel.Internal.Data.Dispatch[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_dequeueDispatches), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Torvarel.Internal.Data.Dispatch));
		}

#pragma warning disable 0169
		static Delegate cb_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_;
#pragma warning restore 0169

		IntPtr id_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_;
		/// <summary>
		/// The dispatch is passed by its Java handle through a one-slot stack buffer.
		/// </summary>
		public unsafe void EnqueueDispatch (global::Com.Torvarel.Internal.Data.Dispatch p0)
		{
			if (id_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_ == IntPtr.Zero)
				id_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_ = JNIEnv.GetMethodID (class_ref, "enqueueDispatch", "(Lcom/torvarel/internal/data/Dispatch;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enqueueDispatch_Lcom_torvarel_internal_data_Dispatch_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_update_IF;
#pragma warning restore 0169

		IntPtr id_update_IF;
		/// <summary>
		/// Signature (IF)V means an int, then a float, returning void. For example, Update(3, 0.5f)
		/// puts 3 in slot 0 and 0.5 in slot 1, which matches that order.
		/// </summary>
		public unsafe void Update (int p0, float p1)
		{
			if (id_update_IF == IntPtr.Zero)
				id_update_IF = JNIEnv.GetMethodID (class_ref, "update", "(IF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_IF, __args);
		}

	}

}
