using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='CollectHttpResponseListener']"
	[Register ("com/torvarel/internal/listeners/CollectHttpResponseListener", "", "Com.Torvarel.Internal.Listeners.ICollectHttpResponseListenerInvoker")]
	public interface ICollectHttpResponseListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='CollectHttpResponseListener']/method[@name='onCollectHttpResponse' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;'] and parameter[5][@type='byte[]']]"
		[Register ("onCollectHttpResponse", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/Map;[B)V", "GetOnCollectHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayBHandler:Com.Torvarel.Internal.Listeners.ICollectHttpResponseListenerInvoker, DaldaRia.Android")]
		void OnCollectHttpResponse (string p0, string p1, int p2, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p3, byte[] p4);
	}
}
