using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='CollectUpdateListener']"
	[Register ("com/torvarel/collect/listeners/CollectUpdateListener", "", "Com.Torvarel.Collect.Listeners.ICollectUpdateListenerInvoker")]
	public interface ICollectUpdateListener : IJavaObject {
	}
}
