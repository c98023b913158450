// Stand-in for Android's main thread (its Looper and Handler): the device host's one UI thread.
// Device.BeginInvokeOnMainThread posts here, and a SynchronizationContext installed on the thread
// brings the UI's async continuations back to it, as Android's main looper does.
using System;
using System.Collections.Generic;
using System.Threading;

namespace StandIn
{
	public static class MainLoop
	{
		static readonly Queue<Action> queue = new Queue<Action> ();
		static Thread thread;
		static bool running;
		static long lastActivity;

		public static bool IsMainThread => thread != null && Thread.CurrentThread == thread;

		public static void Post (Action action)
		{
			lock (queue) {
				queue.Enqueue (action);
				lastActivity = Environment.TickCount64;
				Monitor.PulseAll (queue);
			}
		}

		/// <summary>Starts the main thread once; it runs queued actions until the process ends.</summary>
		public static void Start ()
		{
			lock (queue) {
				if (thread != null)
					return;
				thread = new Thread (Run) { Name = "main", IsBackground = true };
				thread.Start ();
			}
		}

		static void Run ()
		{
			SynchronizationContext.SetSynchronizationContext (new LoopContext ());
			while (true) {
				Action action;
				lock (queue) {
					while (queue.Count == 0)
						Monitor.Wait (queue);
					action = queue.Dequeue ();
					running = true;
				}
				try {
					action ();
				} catch (Exception e) {
					Console.WriteLine ("E/AndroidRuntime: FATAL EXCEPTION: main " + e);
				} finally {
					lock (queue) {
						running = false;
						lastActivity = Environment.TickCount64;
						Monitor.PulseAll (queue);
					}
				}
			}
		}

		/// <summary>Runs func on the main thread and waits for its result.</summary>
		public static T Invoke<T> (Func<T> func)
		{
			if (IsMainThread)
				return func ();
			T result = default (T);
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try { result = func (); } catch (Exception e) { error = e; } finally { done.Set (); }
				});
				done.Wait ();
			}
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		public static void Invoke (Action action) => Invoke<object> (() => { action (); return null; });

		/// <summary>
		/// Waits until nothing has run or been posted for quietMs (the UI has settled, including
		/// continuations of short network calls); false if that did not happen within timeoutMs.
		/// </summary>
		public static bool WaitIdle (int quietMs, int timeoutMs)
		{
			var end = Environment.TickCount64 + timeoutMs;
			lock (queue) {
				while (true) {
					var now = Environment.TickCount64;
					var quietUntil = lastActivity + quietMs;
					if (queue.Count == 0 && !running && now >= quietUntil)
						return true;
					if (now >= end)
						return false;
					var until = running || queue.Count > 0 ? end : Math.Min (end, quietUntil);
					Monitor.Wait (queue, (int)Math.Max (1, until - now));
				}
			}
		}

		class LoopContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => MainLoop.Post (() => d (state));
			public override void Send (SendOrPostCallback d, object state) => Invoke (() => d (state));
			public override SynchronizationContext CreateCopy () => this;
		}
	}
}
