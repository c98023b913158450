using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchQueuedListener']"
	[Register ("com/torvarel/internal/listeners/DispatchQueuedListener", "", "Com.Torvarel.Internal.Listeners.IDispatchQueuedListenerInvoker")]
	public interface IDispatchQueuedListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchQueuedListener']/method[@name='onDispatchQueued' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchQueued", "(Lcom/torvarel/internal/data/Dispatch;)V", "GetOnDispatchQueued_Lcom_torvarel_internal_data_Dispatch_Handler:Com.Torvarel.Internal.Listeners.IDispatchQueuedListenerInvoker, DaldaRia.Android")]
		void OnDispatchQueued (global::Com.Torvarel.Internal.Data.Dispatch p0);
	}
}
