// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.FilesCopy: copies a file, or
// one of the app's assets, to a path (its folder made as needed). Each returns false when it
// could not: a missing source or argument, or a failed write.
using System.IO;
using Android.Content;

namespace com.tencent.mm.sdk.platformtools
{
	public sealed class FilesCopy
	{
		/// <summary>Copies src to dest; with deleteSrc the source goes once copied (a move).</summary>
		public static bool copy (string src, string dest, bool deleteSrc)
		{
			if (!copyFile (src, dest))
				return false;
			if (deleteSrc)
				File.Delete (src);
			return true;
		}

		public static bool copyFile (string src, string dest)
		{
			if (src == null || !File.Exists (src))
				return false;
			return Write (dest, () => File.OpenRead (src));
		}

		public static bool copyAssets (Context context, string assetName, string dest)
		{
			Jar.NotNull (context, "context");
			if (assetName == null)
				return false;
			return Write (dest, () => context.Assets.Open (assetName));
		}

		static bool Write (string dest, System.Func<Stream> open)
		{
			if (string.IsNullOrEmpty (dest))
				return false;
			try {
				Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (dest)));
				using var from = open ();
				using var to = File.Create (dest);
				from.CopyTo (to);
				return true;
			} catch (IOException) {
				return false;
			} catch (Java.IO.IOException) {
				return false;
			} catch (System.UnauthorizedAccessException) {
				return false;
			}
		}
	}
}
