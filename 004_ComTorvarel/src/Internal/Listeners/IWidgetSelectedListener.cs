using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WidgetSelectedListener']"
	[Register ("com/torvarel/internal/listeners/WidgetSelectedListener", "", "Com.Torvarel.Internal.Listeners.IWidgetSelectedListenerInvoker")]
	public interface IWidgetSelectedListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WidgetSelectedListener']/method[@name='onWidgetSelected' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onWidgetSelected", "(Landroid/view/View;)V", "GetOnWidgetSelected_Landroid_view_View_Handler:Com.Torvarel.Internal.Listeners.IWidgetSelectedListenerInvoker, DaldaRia.Android")]
		void OnWidgetSelected (global::Android.Views.View p0);
	}
}
