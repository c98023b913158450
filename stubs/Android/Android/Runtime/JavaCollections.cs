// Stand-in for Android.Runtime.JavaDictionary<K,V> and JavaList<T> (Mono.Android): hand a managed
// dictionary or list to the Java side as a java.util.Map / java.util.List handle, and back.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public class JavaDictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JNIEnv.NewRef (JNIEnv.ToJava (dictionary));

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			object map = JNIEnv.Target (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return (IDictionary<K, V>) JNIEnv.FromJava (map, typeof (IDictionary<K, V>));
		}
	}

	public class JavaList<T>
	{
		public static IntPtr ToLocalJniHandle (IList<T> list) => JNIEnv.NewRef (JNIEnv.ToJava (list));

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			object list = JNIEnv.Target (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return (IList<T>) JNIEnv.FromJava (list, typeof (IList<T>));
		}
	}
}
