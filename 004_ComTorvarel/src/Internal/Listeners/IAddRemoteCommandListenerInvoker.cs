/*
 * Turns a JNI handle into a managed IAddRemoteCommandListener through Java.Lang.Object.GetObject,
 * using the ownership mode the caller passes.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Torvarel.Internal.Listeners
{
    internal partial class IAddRemoteCommandListenerInvoker
    {
        public static IAddRemoteCommandListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAddRemoteCommandListener>(handle, transfer);
        }
    }
}
