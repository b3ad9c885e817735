// Stand-in for Mono.Android's Android.OS: a looper is a thread with a message queue; handlers
// post to it. The host runs the app's main thread on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
	}

	public interface IBinder : IJavaObject
	{
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		sealed class Message
		{
			public long Due;
			public long Order;
			public Action Action;
			public object Token;
		}

		static Looper main;
		[ThreadStatic] static Looper current;
		static long order;

		readonly List<Message> queue = new List<Message> ();
		readonly Thread thread;
		bool busy;

		Looper (string name)
		{
			var ready = new ManualResetEventSlim ();
			thread = new Thread (() => { current = this; ready.Set (); Loop (); }) { IsBackground = true, Name = name };
			thread.Start ();
			ready.Wait ();
		}

		public static Looper MainLooper => main;
		public static Looper MyLooper () => current;
		public Thread Thread => thread;

		internal static void StartMain () => main ??= new Looper ("main");
		internal static Looper StartThread (string name) => new Looper (name);

		static long Now => Environment.TickCount64;

		internal void Enqueue (Action action, long delayMillis, object token)
		{
			lock (queue) {
				queue.Add (new Message { Due = delayMillis < 0 ? 0 : Now + delayMillis, Order = ++order, Action = action, Token = token });
				Monitor.PulseAll (queue);
			}
		}

		internal void Remove (object token)
		{
			lock (queue)
				queue.RemoveAll (m => Equals (m.Token, token));
		}

		void Loop ()
		{
			while (true) {
				Message next;
				lock (queue) {
					while (true) {
						next = queue.OrderBy (m => m.Due).ThenBy (m => m.Order).FirstOrDefault ();
						if (next != null && next.Due <= Now)
							break;
						busy = false;
						Monitor.PulseAll (queue);
						Monitor.Wait (queue, next == null ? Timeout.Infinite : (int) Math.Max (1, next.Due - Now));
					}
					queue.Remove (next);
					busy = true;
				}
				try {
					next.Action ();
				} catch (Exception e) {
					Android.App.Host.Report ("crash: " + e);
				}
			}
		}

		/// <summary>Waits until nothing is due: every posted message has run, delayed ones aside.</summary>
		internal void WaitIdle ()
		{
			if (Thread.CurrentThread == thread)
				return;
			lock (queue) {
				while (busy || queue.Any (m => m.Due <= Now))
					Monitor.Wait (queue, 10);
			}
		}
	}

	[Register ("android/os/HandlerThread", DoNotGenerateAcw = true)]
	public class HandlerThread : Java.Lang.Object
	{
		readonly string name;
		public HandlerThread (string name) { this.name = name; }
		public void Start () => Looper = Looper.StartThread (name);
		public Looper Looper { get; private set; }
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		/// <summary>
		/// With no looper on the calling thread this falls back to the main looper, unlike Android,
		/// which throws from a thread that has not prepared one.
		/// </summary>
		public Handler () : this (Looper.MyLooper () ?? Looper.MainLooper) { }
		public Handler (Looper looper) { this.looper = looper; }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Looper Looper => looper;

		public bool Post (Action action) => PostDelayed (action, 0);
		public bool Post (Java.Lang.IRunnable r) => PostDelayed (r, 0);
		public bool PostDelayed (Action action, long delayMillis)
		{
			looper.Enqueue (action, delayMillis, action);
			return true;
		}
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis)
		{
			looper.Enqueue (r.Run, delayMillis, r);
			return true;
		}
		public bool PostAtFrontOfQueue (Java.Lang.IRunnable r)
		{
			// A negative delay gives Due 0, ahead of dated messages, but several such posts then
			// run oldest first, whereas Android puts each at the front, so the newest runs first.
			looper.Enqueue (r.Run, -1, r);
			return true;
		}
		public void RemoveCallbacks (Java.Lang.IRunnable r) => looper.Remove (r);
		public void RemoveCallbacks (Action action) => looper.Remove (action);
	}
}
