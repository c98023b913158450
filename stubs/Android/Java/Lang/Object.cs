// Stand-in for Java.Lang.Object (Mono.Android): the managed peer of a Java object. Its Handle is an
// entry in the stand-in JNIEnv's handle table; an object made from C# is its own Java object.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable
	{
		// One peer per Java object: Java-side object -> its managed wrapper.
		static readonly ConditionalWeakTable<object, Object> peers = new ConditionalWeakTable<object, Object> ();
		IntPtr handle;

		public Object ()
		{
			handle = JNIEnv.NewRef (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value == IntPtr.Zero || transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (value != IntPtr.Zero && transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			object target = JNIEnv.Target (handle);
			if (target != null && target != this)
				peers.AddOrUpdate (target, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			object target = JNIEnv.Target (handle);
			if (target != null && peers.TryGetValue (target, out var p) && p == this)
				peers.Remove (target);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		// A wrapper of a Java-side object prints as that object (its toString()).
		public override string ToString ()
		{
			object target = JNIEnv.Target (handle);
			return target == null || target == this ? base.ToString () : target.ToString ();
		}

		public static implicit operator Object (string value)
		{
			return GetObject<Object> (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		// Finds or makes the peer of the Java object behind handle, as type (or its ...Invoker when
		// type is an interface or abstract class).
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			object target = JNIEnv.Target (handle);
			if (target == null)
				return null;
			IJavaObject peer = target as IJavaObject;
			if (peer == null && peers.TryGetValue (target, out var p))
				peer = p;
			if (peer != null && type.IsInstanceOfType (peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			Type t = type.IsInterface || type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker") : type;
			if (t == null)
				throw new InvalidCastException ("No invoker for " + type.FullName);
			return (IJavaObject) Activator.CreateInstance (t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object [] { handle, transfer }, null);
		}
	}
}
