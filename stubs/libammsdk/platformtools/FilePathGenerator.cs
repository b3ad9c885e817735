// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.FilePathGenerator: a file's
// path under a root, spread over two levels of folders named by the head of the name
// (HASH_TYPE_HEAD_2_BYTE: "abcdef" goes in ab/cd/) or of its MD5 (HASH_TYPE_ALL_MD5). The
// folders are made, with a .nomedia file in the root. Null for a missing root or name.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace com.tencent.mm.sdk.platformtools
{
	public class FilePathGenerator
	{
		public const string ANDROID_DIR_SEP = "/";
		public const int HASH_TYPE_HEAD_2_BYTE = 1;
		public const int HASH_TYPE_ALL_MD5 = 2;
		public const string NO_MEDIA_FILENAME = ".nomedia";

		public sealed class DIR_HASH_TYPE
		{
			public static readonly DIR_HASH_TYPE HEAD_2_BYTE = new DIR_HASH_TYPE ("HEAD_2_BYTE");
			public static readonly DIR_HASH_TYPE ALL_MD5 = new DIR_HASH_TYPE ("ALL_MD5");

			readonly string name;
			DIR_HASH_TYPE (string name) { this.name = name; }

			public static DIR_HASH_TYPE[] values () => new [] { HEAD_2_BYTE, ALL_MD5 };

			public static DIR_HASH_TYPE valueOf (string name)
				=> values ().FirstOrDefault (v => v.name == Jar.NotNull (name, "name"))
					?? throw new Java.Lang.IllegalArgumentException ("No enum constant FilePathGenerator.DIR_HASH_TYPE." + name);

			public override string ToString () => name;
		}

		public static string genPath (string root, string prefix, string name, string suffix, int hashType)
		{
			if (string.IsNullOrEmpty (root) || string.IsNullOrEmpty (name))
				return null;
			if (!root.EndsWith (ANDROID_DIR_SEP))
				root += ANDROID_DIR_SEP;
			var head = hashType == HASH_TYPE_ALL_MD5 ? Convert.ToHexStringLower (MD5.HashData (Encoding.UTF8.GetBytes (name)))
				: hashType == HASH_TYPE_HEAD_2_BYTE && name.Length >= 4 ? name : null;
			var dir = head == null ? root : root + head.Substring (0, 2) + ANDROID_DIR_SEP + head.Substring (2, 2) + ANDROID_DIR_SEP;
			Directory.CreateDirectory (dir);
			if (!File.Exists (root + NO_MEDIA_FILENAME))
				File.WriteAllBytes (root + NO_MEDIA_FILENAME, new byte [0]);
			return dir + prefix + name + suffix;
		}

		/// <summary>genPath, and a file of that name left flat in oldRoot by an earlier version moves there.</summary>
		public static string defGenPathWithOld (string root, string oldRoot, string prefix, string name, string suffix, int hashType)
		{
			var path = genPath (root, prefix, name, suffix, hashType);
			var old = string.IsNullOrEmpty (oldRoot) ? null : Path.Combine (oldRoot, prefix + name + suffix);
			if (path != null && old != null && File.Exists (old) && !File.Exists (path))
				File.Move (old, path);
			return path;
		}
	}
}
