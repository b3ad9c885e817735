// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.NetStatusUtil: the network
// state as the Context's system services give it (this machine's network; any link that is not
// mobile counts as WIFI), the carrier from the telephony service, background and Wi-Fi sleep
// policies from the settings, and the per-app network policy of DATA/system/netpolicy.xml
// (DATA is $ANDROID_DATA, else /data, as on Android). The int overloads classify a type code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using Android.Provider;
using Android.Telephony;

namespace com.tencent.mm.sdk.platformtools
{
	public class NetStatusUtil
	{
		public const int NON_NETWORK = -1, WIFI = 0, UNINET = 1, UNIWAP = 2, WAP_3G = 3, NET_3G = 4, CMWAP = 5, CMNET = 6, CTWAP = 7, CTNET = 8, MOBILE = 9, LTE = 10;
		public const int NO_SIM_OPERATOR = 0;
		public const int POLICY_NONE = 0, POLICY_REJECT_METERED_BACKGROUND = 1;
		public const int TBACKGROUND_NOT_LIMITED = 0, TBACKGROUND_PROCESS_LIMITED = 1, TBACKGROUND_DATA_LIMITED = 2, TBACKGROUND_WIFI_LIMITED = 3;

		static readonly string[] names = { "NON_NETWORK", "WIFI", "UNINET", "UNIWAP", "WAP_3G", "NET_3G", "CMWAP", "CMNET", "CTWAP", "CTNET", "MOBILE", "LTE" };
		static readonly Dictionary<string, int> apns = new Dictionary<string, int> {
			["uninet"] = UNINET, ["uniwap"] = UNIWAP, ["3gwap"] = WAP_3G, ["3gnet"] = NET_3G,
			["cmwap"] = CMWAP, ["cmnet"] = CMNET, ["ctwap"] = CTWAP, ["ctnet"] = CTNET,
		};
		const int NetworkTypeLte = 13;

		static T Service<T> (Context context, string name) where T : class => (T) (object) Jar.NotNull (context, "context").GetSystemService (name);

		public static bool isConnected (Context context) => Service<ConnectivityManager> (context, Context.ConnectivityService).ActiveNetworkInfo?.IsConnected == true;

		public static int getNetType (Context context)
		{
			var info = Service<ConnectivityManager> (context, Context.ConnectivityService).ActiveNetworkInfo;
			if (info == null || !info.IsConnected)
				return NON_NETWORK;
			if (info.Type != ConnectivityType.Mobile)
				return WIFI;
			if (info.Subtype == NetworkTypeLte)
				return LTE;
			return apns.GetValueOrDefault ((info.ExtraInfo ?? "").ToLowerInvariant (), MOBILE);
		}

		public static string getNetTypeString (Context context) => names [getNetType (context) + 1];

		public static bool is2G (int type) => type is UNINET or UNIWAP or CMWAP or CMNET or CTWAP or CTNET;
		public static bool is3G (int type) => type is WAP_3G or NET_3G;
		public static bool is4G (int type) => type == LTE;
		public static bool isWap (int type) => type is UNIWAP or WAP_3G or CMWAP or CTWAP;
		public static bool isWifi (int type) => type == WIFI;
		public static bool isMobile (int type) => type > WIFI && type <= LTE;
		public static bool is2G (Context context) => is2G (getNetType (context));
		public static bool is3G (Context context) => is3G (getNetType (context));
		public static bool is4G (Context context) => is4G (getNetType (context));
		public static bool isWap (Context context) => isWap (getNetType (context));
		public static bool isWifi (Context context) => isWifi (getNetType (context));
		public static bool isMobile (Context context) => isMobile (getNetType (context));

		/// <summary>kbit/s: the Wi-Fi link speed when known, else what the network's generation typically gives.</summary>
		public static int guessNetSpeed (Context context)
		{
			var type = getNetType (context);
			var link = type == WIFI ? Service<WifiManager> (context, Context.WifiService).ConnectionInfo?.LinkSpeed ?? -1 : -1;
			return type == NON_NETWORK ? 0 : link > 0 ? link * 1000 : type == WIFI ? 54000 : is4G (type) ? 50000 : is3G (type) ? 2000 : 100;
		}

		/// <summary>The MCC and MNC of the carrier as a number, NO_SIM_OPERATOR with none.</summary>
		public static int getISPCode (Context context) => int.TryParse (Service<TelephonyManager> (context, Context.TelephonyService).NetworkOperator, out var code) ? code : NO_SIM_OPERATOR;

		public static string getISPName (Context context) => Service<TelephonyManager> (context, Context.TelephonyService).NetworkOperatorName;

		public static int getWifiSleeepPolicy (Context context) => Settings.Global.GetInt (Jar.NotNull (context, "context").ContentResolver, Settings.Global.WifiSleepPolicy, Settings.Global.WifiSleepPolicyDefault);

		public static bool isImmediatelyDestroyActivities (Context context) => Settings.Global.GetInt (Jar.NotNull (context, "context").ContentResolver, Settings.Global.AlwaysFinishActivities, 0) != 0;

		public static bool isRestrictBacground (Context context) => !Service<ConnectivityManager> (context, Context.ConnectivityService).BackgroundDataSetting;

		public static int getBackgroundLimitType (Context context)
		{
			if (isImmediatelyDestroyActivities (context))
				return TBACKGROUND_PROCESS_LIMITED;
			if (isRestrictBacground (context))
				return TBACKGROUND_DATA_LIMITED;
			if (isWifi (context) && getWifiSleeepPolicy (context) != Settings.Global.WifiSleepPolicyNever)
				return TBACKGROUND_WIFI_LIMITED;
			return TBACKGROUND_NOT_LIMITED;
		}

		public static bool isLimited (int limitType) => limitType is TBACKGROUND_PROCESS_LIMITED or TBACKGROUND_DATA_LIMITED or TBACKGROUND_WIFI_LIMITED;

		/// <summary>Whether the uid's policy in netpolicy.xml rejects metered background data.</summary>
		public static bool checkFromXml (int uid)
		{
			var file = Path.Combine (Environment.GetEnvironmentVariable ("ANDROID_DATA") ?? "/data", "system", "netpolicy.xml");
			if (!File.Exists (file))
				return false;
			return XDocument.Load (file).Descendants ("uid-policy")
				.Any (e => (int?) e.Attribute ("uid") == uid && (((int?) e.Attribute ("policy") ?? POLICY_NONE) & POLICY_REJECT_METERED_BACKGROUND) != 0);
		}

		/// <summary>Whether a root shell can be had: "su -c true" runs and succeeds.</summary>
		public static bool runRootCommand ()
		{
			try {
				using var su = System.Diagnostics.Process.Start (new System.Diagnostics.ProcessStartInfo ("su", "-c true") { RedirectStandardError = true, RedirectStandardOutput = true });
				return su.WaitForExit (3000) && su.ExitCode == 0;
			} catch (System.ComponentModel.Win32Exception) {
				return false;
			}
		}

		public static void dumpNetStatus (Context context)
			=> Host.Report ("log: NetStatusUtil: " + getNetTypeString (context) + ", connected " + isConnected (context) + ", isp " + getISPCode (context) + ", background limit " + getBackgroundLimitType (context));

		/// <summary>Opens the Wi-Fi settings for WIFI, else the wireless and network settings.</summary>
		public static void startSettingItent (Context context, int type)
			=> Jar.NotNull (context, "context").StartActivity (new Intent (type == WIFI ? Settings.ActionWifiSettings : Settings.ActionWirelessSettings).SetFlags (ActivityFlags.NewTask));
	}
}
