using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='RevealMobileCompanionListener']"
	[Register ("com/torvarel/internal/listeners/RevealMobileCompanionListener", "", "Com.Torvarel.Internal.Listeners.IRevealMobileCompanionListenerInvoker")]
	public interface IRevealMobileCompanionListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='RevealMobileCompanionListener']/method[@name='onRevealMobileCompanion' and count(parameter)=0]"
		[Register ("onRevealMobileCompanion", "()V", "GetOnRevealMobileCompanionHandler:Com.Torvarel.Internal.Listeners.IRevealMobileCompanionListenerInvoker, DaldaRia.Android")]
		void OnRevealMobileCompanion ();
	}
}
