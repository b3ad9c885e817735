// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.CharSequences: comparing char
// sequences without case (as String.compareToIgnoreCase does; null sorts first) and making
// one from ASCII bytes.
using System;
using com.tencent.mm.sdk;

namespace com.tencent.mm.sdk.platformtools
{
	public class CharSequences
	{
		public static int compareToIgnoreCase (string a, string b)
		{
			if (a == null || b == null)
				return (a == null ? 0 : 1) - (b == null ? 0 : 1);
			for (int i = 0; i < Math.Min (a.Length, b.Length); i++) {
				char x = a [i], y = b [i];
				if (x != y && (x = char.ToUpperInvariant (x)) != (y = char.ToUpperInvariant (y))
					&& (x = char.ToLowerInvariant (x)) != (y = char.ToLowerInvariant (y)))
					return x - y;
			}
			return a.Length - b.Length;
		}

		public static bool equals (string a, string b) => a == b;

		public static string forAsciiBytes (byte[] bytes) => forAsciiBytes (bytes, 0, Jar.NotNull (bytes, "bytes").Length);

		/// <summary>The count bytes from start, each byte one char.</summary>
		public static string forAsciiBytes (byte[] bytes, int start, int count)
		{
			Jar.NotNull (bytes, "bytes");
			if (start < 0 || count < 0 || start + count > bytes.Length)
				throw new Java.Lang.IndexOutOfBoundsException ("start " + start + ", count " + count + ", length " + bytes.Length);
			var chars = new char [count];
			for (int i = 0; i < count; i++)
				chars [i] = (char) bytes [start + i];
			return new string (chars);
		}
	}
}
