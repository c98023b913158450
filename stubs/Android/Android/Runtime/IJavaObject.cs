// Stand-in for Android.Runtime.IJavaObject (Mono.Android): anything that has a Java handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
