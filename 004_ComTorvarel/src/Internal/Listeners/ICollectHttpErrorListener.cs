using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='CollectHttpErrorListener']"
	[Register ("com/torvarel/internal/listeners/CollectHttpErrorListener", "", "Com.Torvarel.Internal.Listeners.ICollectHttpErrorListenerInvoker")]
	public interface ICollectHttpErrorListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='CollectHttpErrorListener']/method[@name='onCollectHttpError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("onCollectHttpError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Torvarel.Internal.Listeners.ICollectHttpErrorListenerInvoker, DaldaRia.Android")]
		void OnCollectHttpError (string p0, global::Java.Lang.Throwable p1);
	}
}
