// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.LVBuffer: a length-value
// buffer. Built as '{', then each value (int: 4 bytes, long: 8 bytes, string: a 2-byte length
// and its UTF-8 bytes, all big-endian), then '}'. Int results: 0 done, -1 refused.
using System;
using System.IO;
using System.Text;

namespace com.tencent.mm.sdk.platformtools
{
	public class LVBuffer
	{
		public const int LENGTH_ALLOC_PER_NEW = 4096;
		public const int MAX_STRING_LENGTH = 2048;
		const byte Head = 0x7B, Tail = 0x7D;

		MemoryStream build;
		byte[] parse;
		int position;

		public int initBuild ()
		{
			build = new MemoryStream (LENGTH_ALLOC_PER_NEW);
			build.WriteByte (Head);
			return 0;
		}

		public byte[] buildFinish ()
		{
			if (build == null)
				return null;
			build.WriteByte (Tail);
			var bytes = build.ToArray ();
			build = null;
			return bytes;
		}

		int Put (byte[] bytes)
		{
			if (build == null)
				return -1;
			build.Write (bytes, 0, bytes.Length);
			return 0;
		}

		static byte[] BigEndian (long value, int size)
		{
			var bytes = new byte [size];
			for (int i = size - 1; i >= 0; i--, value >>= 8)
				bytes [i] = (byte) value;
			return bytes;
		}

		public int putInt (int value) => Put (BigEndian (value, 4));

		public int putLong (long value) => Put (BigEndian (value, 8));

		public int putString (string value)
		{
			var bytes = Encoding.UTF8.GetBytes (value ?? "");
			if (bytes.Length > MAX_STRING_LENGTH || build == null)
				return -1;
			Put (BigEndian (bytes.Length, 2));
			return Put (bytes);
		}

		/// <summary>Takes bytes that buildFinish made; anything else is refused.</summary>
		public int initParse (byte[] bytes)
		{
			parse = null;
			if (bytes == null || bytes.Length < 2 || bytes [0] != Head || bytes [bytes.Length - 1] != Tail)
				return -1;
			parse = bytes;
			position = 1;
			return 0;
		}

		long Read (int size)
		{
			if (parse == null || position + size > parse.Length - 1)
				throw new Java.Lang.IllegalStateException ("LVBuffer: read past the end");
			long value = 0;
			for (int i = 0; i < size; i++)
				value = (value << 8) | parse [position++];
			return value;
		}

		public int getInt () => (int) Read (4);

		public long getLong () => Read (8);

		public string getString ()
		{
			var length = (int) Read (2);
			if (length > MAX_STRING_LENGTH || position + length > parse.Length - 1)
				throw new Java.Lang.IllegalStateException ("LVBuffer: bad string length " + length);
			var s = Encoding.UTF8.GetString (parse, position, length);
			position += length;
			return s;
		}

		public bool checkGetFinish () => parse != null && position == parse.Length - 1;
	}
}
