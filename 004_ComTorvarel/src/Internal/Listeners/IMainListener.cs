using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='MainListener']"
	[Register ("com/torvarel/internal/listeners/MainListener", "", "")]
	public interface IMainListener : IJavaObject {
	}
}
