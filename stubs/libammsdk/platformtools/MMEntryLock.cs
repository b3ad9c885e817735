// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.MMEntryLock: named locks held
// by the process. lock takes a name that is free (true) and refuses one already held (false).
using System.Collections.Generic;

namespace com.tencent.mm.sdk.platformtools
{
	public sealed class MMEntryLock
	{
		static readonly HashSet<string> held = new HashSet<string> ();

		public static bool @lock (string name)
		{
			lock (held)
				return held.Add (Jar.NotNull (name, "name"));
		}

		public static void unlock (string name)
		{
			lock (held)
				held.Remove (Jar.NotNull (name, "name"));
		}

		public static bool isLocked (string name)
		{
			lock (held)
				return held.Contains (Jar.NotNull (name, "name"));
		}
	}
}
