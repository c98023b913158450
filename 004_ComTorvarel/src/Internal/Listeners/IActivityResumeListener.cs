using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='ActivityResumeListener']"
	[Register ("com/torvarel/internal/listeners/ActivityResumeListener", "", "Com.Torvarel.Internal.Listeners.IActivityResumeListenerInvoker")]
	public interface IActivityResumeListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='ActivityResumeListener']/method[@name='onActivityResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler:Com.Torvarel.Internal.Listeners.IActivityResumeListenerInvoker, DaldaRia.Android")]
		void OnActivityResume (global::Android.App.Activity p0);
	}
}
