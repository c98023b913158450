using System;
using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='TraceUpdateListener']"
	[Register ("com/torvarel/internal/listeners/TraceUpdateListener", "", "Com.Torvarel.Internal.Listeners.ITraceUpdateListenerInvoker")]
	public interface ITraceUpdateListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='TraceUpdateListener']/method[@name='onTraceUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("onTraceUpdate", "(Ljava/lang/String;Z)V", "GetOnTraceUpdate_Ljava_lang_String_ZHandler:Com.Torvarel.Internal.Listeners.ITraceUpdateListenerInvoker, DaldaRia.Android")]
		void OnTraceUpdate (string p0, bool p1);
	}
}
