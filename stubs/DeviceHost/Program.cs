// Stand-in for the phone in the user's hand: starts the app (the README's start command) and reads
// typed commands, printing the screen after each one. Commands: see Phone.Do, or type "help".
using System;

namespace StandIn.DeviceHost
{
	public static class Program
	{
		public static void Main (string[] args)
		{
			var phone = Phone.Start (args.Length > 0 ? args [0] : null);
			Console.Write (phone.Screen ());
			string line;
			while ((line = Console.ReadLine ()) != null) {
				line = line.Trim ();
				if (line == "help") {
					Console.WriteLine ("tap N|TEXT, type N TEXT, done N, back, tab N, scroll, yes, no, answer N, location LAT LON|off, screen, quit");
					continue;
				}
				try {
					phone.Do (line);
				} catch (Exception e) {
					Console.WriteLine ("?? " + e.Message);
				}
				if (phone.Closed)
					return;
				Console.Write (phone.Screen ());
			}
		}
	}
}
