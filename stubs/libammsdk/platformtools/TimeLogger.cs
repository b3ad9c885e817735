// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.TimeLogger: times the steps
// of a piece of work. addSplit marks the end of a step; dumpToLog writes, through the host's
// log ("log: " events), "TAG: LABEL: begin", one "TAG: LABEL:      N ms, STEP" a step, and
// "TAG: LABEL: end, N ms" (the total); reset starts over.
using System.Collections.Generic;
using System.Diagnostics;
using Android.App;

namespace com.tencent.mm.sdk.platformtools
{
	public class TimeLogger
	{
		string tag, label;
		readonly List<(long Ms, string Label)> splits = new List<(long, string)> ();
		readonly Stopwatch clock = new Stopwatch ();

		public TimeLogger (string tag, string label) => reset (tag, label);

		public void reset (string tag, string label)
		{
			this.tag = tag;
			this.label = label;
			reset ();
		}

		public void reset ()
		{
			splits.Clear ();
			clock.Restart ();
		}

		public void addSplit (string splitLabel) => splits.Add ((clock.ElapsedMilliseconds, splitLabel));

		public void dumpToLog ()
		{
			var head = "log: " + tag + ": " + label + ": ";
			Host.Report (head + "begin");
			long last = 0;
			foreach (var (ms, split) in splits) {
				Host.Report (head + "     " + (ms - last) + " ms, " + split);
				last = ms;
			}
			Host.Report (head + "end, " + last + " ms");
		}
	}
}
