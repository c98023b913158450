/*
 * Wraps a raw JNI handle as a managed IActivityResumeListener, passing the caller's ownership mode
 * straight to Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Torvarel.Internal.Listeners
{
    internal partial class IActivityResumeListenerInvoker
    {
        public static IActivityResumeListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IActivityResumeListener>(handle, transfer);
        }
    }
}
