// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.MMHandlerThread: a worker
// thread with its own looper, beside the app's main thread. Posting returns 0, or -1 for a
// missing task. A wait-work task runs doInBackground on the worker and, when that returns
// true, onPostExecute on the main thread. reset drops what is queued on the worker and starts
// a fresh one (running the task given, if any, first); syncReset first lets the worker finish
// its queue and run the callback, and waits for that.
using System;
using System.Threading;
using Android.OS;
using Java.Interop;

namespace com.tencent.mm.sdk.platformtools
{
	public class MMHandlerThread
	{
		public static long mainThreadID = Jar.MainLooper.Thread.ManagedThreadId;
		static readonly Handler main = new Handler (Jar.MainLooper);

		readonly object token = new object ();
		HandlerThread worker;
		Handler workerHandler;

		public MMHandlerThread () => Start ();

		void Start ()
		{
			var t = new HandlerThread ("MMHandlerThread");
			t.Start ();
			workerHandler = new Handler (t.Looper);
			worker = t;
		}

		public static bool isMainThread () => Environment.CurrentManagedThreadId == mainThreadID;

		public static void setMainThreadID (long id) => mainThreadID = id;

		public Looper getLooper () => worker.Looper;

		public Handler getWorkerHandler () => workerHandler;

		int Post (object task, Action run, long delay)
		{
			if (task == null)
				return -1;
			worker.Looper.Enqueue (run, delay, token);
			return 0;
		}

		public int postToWorker (object runnable) => Post (runnable, () => Jvm.Call (runnable, "run", "()V"), 0);

		public int postAtFrontOfWorker (object task) => Post (task, () => {
			if ((bool) Jvm.Call (task, "doInBackground", "()Z"))
				main.Post (() => Jvm.Call (task, "onPostExecute", "()Z"));
		}, -1);

		public static void postToMainThread (object runnable) => postToMainThreadDelayed (runnable, 0);

		public static void postToMainThreadDelayed (object runnable, long delay)
		{
			Jar.NotNull (runnable, "runnable");
			main.PostDelayed (() => Jvm.Call (runnable, "run", "()V"), delay);
		}

		public int reset (object task)
		{
			worker.Looper.Remove (token);
			Start ();
			return task == null ? 0 : postAtFrontOfWorker (task);
		}

		public int syncReset (object callback)
		{
			if (callback == null)
				return -1;
			if (Looper.MyLooper () == worker.Looper) {
				Jvm.Call (callback, "callback", "()V");
			} else {
				using var done = new ManualResetEventSlim ();
				worker.Looper.Enqueue (() => { try { Jvm.Call (callback, "callback", "()V"); } finally { done.Set (); } }, 0, token);
				done.Wait ();
			}
			Start ();
			return 0;
		}
	}
}
