using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewCreatedListener']"
	[Register ("com/torvarel/internal/listeners/WebViewCreatedListener", "", "Com.Torvarel.Internal.Listeners.IWebViewCreatedListenerInvoker")]
	public interface IWebViewCreatedListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewCreatedListener']/method[@name='onWebViewCreated' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onWebViewCreated", "(Landroid/webkit/WebView;)V", "GetOnWebViewCreated_Landroid_webkit_WebView_Handler:Com.Torvarel.Internal.Listeners.IWebViewCreatedListenerInvoker, DaldaRia.Android")]
		void OnWebViewCreated (global::Android.Webkit.WebView p0);
	}
}
