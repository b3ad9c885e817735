// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.MTimerHandler: a timer on a
// looper (the one given, else the calling thread's, else the main looper). startTimer(ms)
// calls the callback's onTimerExpired after ms; a looped timer goes on every ms for as long as
// the callback returns true. Starting again restarts it; stopTimer cancels what is pending.
using System;
using Android.OS;
using Java.Interop;

namespace com.tencent.mm.sdk.platformtools
{
	public class MTimerHandler
	{
		readonly Handler handler;
		readonly object callback;
		readonly bool looped;
		readonly object gate = new object ();
		long generation;
		Action pending;

		public MTimerHandler (object callback, bool looped) : this (null, callback, looped) { }

		public MTimerHandler (Looper looper, object callback, bool looped)
		{
			this.callback = Jar.NotNull (callback, "callback");
			this.looped = looped;
			handler = new Handler (looper ?? Looper.MyLooper () ?? Jar.MainLooper);
		}

		public void startTimer (long interval)
		{
			lock (gate) {
				stopTimer ();
				var g = generation;
				Action tick = null;
				tick = () => {
					lock (gate) {
						if (g != generation)
							return;
					}
					var again = (bool) Jvm.Call (callback, "onTimerExpired", "()Z") && looped;
					lock (gate) {
						if (g != generation)
							return;
						if (again)
							handler.PostDelayed (tick, interval);
						else
							pending = null;
					}
				};
				pending = tick;
				handler.PostDelayed (tick, interval);
			}
		}

		public void stopTimer ()
		{
			lock (gate) {
				generation++;
				if (pending != null)
					handler.RemoveCallbacks (pending);
				pending = null;
			}
		}

		public bool stopped ()
		{
			lock (gate)
				return pending == null;
		}
	}
}
