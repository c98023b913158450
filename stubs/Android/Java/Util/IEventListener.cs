// Stand-in for Java.Util.IEventListener (Mono.Android): marker of Java listener interfaces.
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/EventListener", "", "Java.Util.IEventListenerInvoker")]
	public interface IEventListener : IJavaObject
	{
	}
}
