using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchPopulatedListener']"
	[Register ("com/torvarel/internal/listeners/DispatchPopulatedListener", "", "Com.Torvarel.Internal.Listeners.IDispatchPopulatedListenerInvoker")]
	public interface IDispatchPopulatedListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchPopulatedListener']/method[@name='onDispatchPopulated' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchPopulated", "(Lcom/torvarel/internal/data/Dispatch;)V", "GetOnDispatchPopulated_Lcom_torvarel_internal_data_Dispatch_Handler:Com.Torvarel.Internal.Listeners.IDispatchPopulatedListenerInvoker, DaldaRia.Android")]
		void OnDispatchPopulated (global::Com.Torvarel.Internal.Data.Dispatch p0);
	}
}
