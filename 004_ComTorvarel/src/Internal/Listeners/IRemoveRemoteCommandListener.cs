using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='RemoveRemoteCommandListener']"
	[Register ("com/torvarel/internal/listeners/RemoveRemoteCommandListener", "", "Com.Torvarel.Internal.Listeners.IRemoveRemoteCommandListenerInvoker")]
	public interface IRemoveRemoteCommandListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='RemoveRemoteCommandListener']/method[@name='onRemoveRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.tagbridge.RemoteCommand']]"
		[Register ("onRemoveRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "GetOnRemoveRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_Handler:Com.Torvarel.Internal.Listeners.IRemoveRemoteCommandListenerInvoker, DaldaRia.Android")]
		void OnRemoveRemoteCommand (global::Com.Torvarel.Internal.Tagbridge.RemoteCommand p0);
	}
}
