// Stand-in for Android.Util.Log (Mono.Android): writes "LEVEL/tag: message" lines to Console.Out.
using System;

namespace Android.Util
{
	public static class Log
	{
		static int Write (char level, string tag, string msg)
		{
			Console.Out.WriteLine (level + "/" + tag + ": " + msg);
			// Returns the message's character count; Android's Log returns the number of bytes
			// written to the log.
			return msg.Length;
		}

		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Info (string tag, string format, params object[] args) => Write ('I', tag, string.Format (format, args));
		public static int Debug (string tag, string msg) => Write ('D', tag, msg);
		public static int Debug (string tag, string format, params object[] args) => Write ('D', tag, string.Format (format, args));
		public static int Warn (string tag, string msg) => Write ('W', tag, msg);
		public static int Warn (string tag, string format, params object[] args) => Write ('W', tag, string.Format (format, args));
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
		public static int Error (string tag, string format, params object[] args) => Write ('E', tag, string.Format (format, args));
	}
}
