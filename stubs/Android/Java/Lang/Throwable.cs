// Stand-in for Java.Lang.Throwable and Java.Lang.Exception (Mono.Android). Here a Throwable is a
// Java.Lang.Object, which keeps its handle, not a System.Exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : Object
	{
		public Throwable () { }
		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable
	{
		public Exception () { }
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
