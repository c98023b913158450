using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchSendListener']"
	[Register ("com/torvarel/internal/listeners/DispatchSendListener", "", "Com.Torvarel.Internal.Listeners.IDispatchSendListenerInvoker")]
	public interface IDispatchSendListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchSendListener']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "GetOnDispatchSend_Lcom_torvarel_internal_data_Dispatch_Handler:Com.Torvarel.Internal.Listeners.IDispatchSendListenerInvoker, DaldaRia.Android")]
		void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch p0);
	}
}
