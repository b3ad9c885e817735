// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.ChannelUtil: the build's
// channel settings as static fields, read from the app's assets: setupChannelId reads
// CHANNEL from channel.ini; loadProfile reads profile.ini (CHANNEL, UPDATE_MODE, BUILD_REV,
// MARKET_URL, DEVICE_TYPE, FULL_VERSION_INFO, GPRS_ALERT), lines KEY=VALUE. A missing file
// changes nothing. formatVersion shows a version int 0xAABBCCDD as "A.BB.CC" ("A.BB.CC.DD rREV"
// with fullVersionInfo).
using System.Collections.Generic;
using System.IO;
using Android.Content;

namespace com.tencent.mm.sdk.platformtools
{
	public sealed class ChannelUtil
	{
		public const int FLAG_NULL = 0;
		public const int FLAG_UPDATE_EXTERNAL = 1;
		public const int FLAG_UPDATE_NOTIP = 2;

		public static int buildRev;
		public static int channelId;
		public static bool fullVersionInfo;
		public static string marketURL;
		public static string profileDeviceType;
		public static bool shouldShowGprsAlert;
		public static int updateMode = FLAG_NULL;

		public static string formatVersion (Context context, int version)
		{
			var v = ((version >> 24) & 0xF) + "." + ((version >> 16) & 0xFF) + "." + ((version >> 8) & 0xFF);
			return fullVersionInfo ? v + "." + (version & 0xFF) + " r" + buildRev : v;
		}

		static Dictionary<string, string> Read (Context context, string asset)
		{
			var values = new Dictionary<string, string> ();
			try {
				using var reader = new StreamReader (Jar.NotNull (context, "context").Assets.Open (asset));
				for (string line; (line = reader.ReadLine ()) != null;) {
					var eq = line.IndexOf ('=');
					if (eq > 0)
						values [line.Substring (0, eq).Trim ()] = line.Substring (eq + 1).Trim ();
				}
			} catch (Java.IO.FileNotFoundException) {
			}
			return values;
		}

		static void Set (Dictionary<string, string> values, string key, ref int field)
		{
			if (values.TryGetValue (key, out var s) && int.TryParse (s, out var v))
				field = v;
		}

		static void Set (Dictionary<string, string> values, string key, ref bool field)
		{
			if (values.TryGetValue (key, out var s))
				field = s == "1" || s.ToLowerInvariant () == "true";
		}

		public static void setupChannelId (Context context) => Set (Read (context, "channel.ini"), "CHANNEL", ref channelId);

		public static void loadProfile (Context context)
		{
			var values = Read (context, "profile.ini");
			Set (values, "CHANNEL", ref channelId);
			Set (values, "UPDATE_MODE", ref updateMode);
			Set (values, "BUILD_REV", ref buildRev);
			Set (values, "FULL_VERSION_INFO", ref fullVersionInfo);
			Set (values, "GPRS_ALERT", ref shouldShowGprsAlert);
			marketURL = values.GetValueOrDefault ("MARKET_URL", marketURL);
			profileDeviceType = values.GetValueOrDefault ("DEVICE_TYPE", profileDeviceType);
		}
	}
}
