/*
 * Maps a JNI handle to a managed IBackgroundListener by passing it and the ownership mode to
 * Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Torvarel.Internal.Listeners
{
    internal partial class IBackgroundListenerInvoker
    {
        public static IBackgroundListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IBackgroundListener>(handle, transfer);
        }
    }
}
