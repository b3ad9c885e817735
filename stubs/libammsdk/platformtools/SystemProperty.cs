// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.SystemProperty: properties
// kept by the process, null when unset; setting null removes one.
using System.Collections.Generic;

namespace com.tencent.mm.sdk.platformtools
{
	public sealed class SystemProperty
	{
		static readonly Dictionary<string, string> properties = new Dictionary<string, string> ();

		public static string getProperty (string key)
		{
			lock (properties)
				return properties.GetValueOrDefault (Jar.NotNull (key, "key"));
		}

		public static void setProperty (string key, string value)
		{
			lock (properties) {
				if (value == null)
					properties.Remove (Jar.NotNull (key, "key"));
				else
					properties [Jar.NotNull (key, "key")] = value;
			}
		}
	}
}
