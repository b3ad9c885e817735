// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.MMApplicationContext: the
// process's application context, its package name, and the path of its default preference
// file (shared_prefs/PACKAGE_preferences.xml beside its files folder); null while unset.
using System.IO;
using Android.Content;

namespace com.tencent.mm.sdk.platformtools
{
	public sealed class MMApplicationContext
	{
		static Context context;

		public static void setContext (Context value) => context = value;

		public static Context getContext () => context;

		public static string getPackageName () => context?.PackageName;

		public static string getDefaultPreferencePath ()
		{
			var files = context?.FilesDir?.AbsolutePath;
			if (files == null)
				return null;
			return Path.Combine (Path.GetDirectoryName (files), "shared_prefs", context.PackageName + "_preferences.xml");
		}
	}
}
