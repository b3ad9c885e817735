// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.MAlarmHandler: timers that
// fire only when fire() is called, as a system alarm would call it. Starting a timer asks the
// bumper (initAlarmBumper) to prepare that alarm; fire() runs the callbacks that are due
// (a looped one is armed again while its callback returns true), cancels the bumper once no
// timer is left, and returns the ms to the next one, or NEXT_FIRE_INTERVAL when none.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace com.tencent.mm.sdk.platformtools
{
	public class MAlarmHandler
	{
		public const long NEXT_FIRE_INTERVAL = long.MaxValue;

		static readonly List<MAlarmHandler> armed = new List<MAlarmHandler> ();
		static object bumper;

		readonly object callback;
		readonly bool looped;
		long interval, due, generation;

		public MAlarmHandler (object callback, bool looped)
		{
			this.callback = Jar.NotNull (callback, "callback");
			this.looped = looped;
		}

		static long Now => Environment.TickCount64;

		public static void initAlarmBumper (object bumper)
		{
			lock (armed)
				MAlarmHandler.bumper = Jar.NotNull (bumper, "bumper");
		}

		static void Bump (string name)
		{
			object b;
			lock (armed)
				b = bumper;
			if (b != null)
				Jvm.Call (b, name, "()V");
		}

		public void startTimer (long interval)
		{
			lock (armed) {
				generation++;
				this.interval = interval;
				due = Now + interval;
				if (!armed.Contains (this))
					armed.Add (this);
			}
			Bump ("prepare");
		}

		public void stopTimer ()
		{
			bool last;
			lock (armed) {
				generation++;
				last = armed.Remove (this) && armed.Count == 0;
			}
			if (last)
				Bump ("cancel");
		}

		public bool stopped ()
		{
			lock (armed)
				return !armed.Contains (this);
		}

		public static long fire ()
		{
			List<(MAlarmHandler Alarm, long Generation)> fired;
			lock (armed) {
				fired = armed.Where (a => a.due <= Now).Select (a => (a, a.generation)).ToList ();
				armed.RemoveAll (a => fired.Any (f => f.Alarm == a));
			}
			foreach (var (a, g) in fired) {
				var again = (bool) Jvm.Call (a.callback, "onTimerExpired", "()Z") && a.looped;
				lock (armed) {
					if (again && a.generation == g) {
						a.due = Now + a.interval;
						armed.Add (a);
					}
				}
			}
			long next;
			lock (armed)
				next = armed.Count == 0 ? NEXT_FIRE_INTERVAL : Math.Max (0, armed.Min (a => a.due) - Now);
			if (next == NEXT_FIRE_INTERVAL)
				Bump ("cancel");
			return next;
		}
	}
}
