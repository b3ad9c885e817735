// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.TrafficStats: this machine's
// network traffic in bytes, split into mobile (GPRSLINE, or a ppp/wwan interface) and Wi-Fi
// (WIFILINE, or any other interface but loopback), counted since the last reset (since boot
// before one). update() reads the interfaces' counters; updateX(n) adds n bytes the caller
// counted itself and returns the new count; getX(def) gives the count as of the last update,
// or def while there is no interface of that kind and nothing was added.
using System.Net.NetworkInformation;

namespace com.tencent.mm.sdk.platformtools
{
	public sealed class TrafficStats
	{
		public const string DEV_FILE = "/proc/self/net/dev";
		public const string GPRSLINE = "rmnet0";
		public const string WIFILINE = "tiwlan0";

		const int MobileRx = 0, MobileTx = 1, WifiRx = 2, WifiTx = 3;
		static readonly object gate = new object ();
		static long[] baseline = new long [4], read = new long [4], added = new long [4];
		static bool[] present = new bool [4];

		static (long[] Bytes, bool[] Present) Read ()
		{
			var bytes = new long [4];
			var present = new bool [4];
			foreach (var n in NetworkInterface.GetAllNetworkInterfaces ()) {
				if (n.NetworkInterfaceType is NetworkInterfaceType.Loopback or NetworkInterfaceType.Tunnel)
					continue;
				var mobile = n.Name != WIFILINE && (n.Name == GPRSLINE || n.NetworkInterfaceType is NetworkInterfaceType.Ppp or NetworkInterfaceType.Wwanpp or NetworkInterfaceType.Wwanpp2);
				var s = n.GetIPStatistics ();
				int rx = mobile ? MobileRx : WifiRx;
				bytes [rx] += s.BytesReceived;
				bytes [rx + 1] += s.BytesSent;
				present [rx] = present [rx + 1] = true;
			}
			return (bytes, present);
		}

		public static void update ()
		{
			var (bytes, p) = Read ();
			lock (gate)
				(read, present) = (bytes, p);
		}

		public static void reset ()
		{
			var (bytes, p) = Read ();
			lock (gate)
				(baseline, read, present, added) = (bytes, (long[]) bytes.Clone (), p, new long [4]);
		}

		static long Get (int i, long def)
		{
			lock (gate)
				return present [i] || added [i] != 0 ? read [i] - baseline [i] + added [i] : def;
		}

		static long Add (int i, long bytes)
		{
			lock (gate)
				added [i] += bytes;
			return Get (i, 0);
		}

		public static long getMobileRx (long def) => Get (MobileRx, def);
		public static long getMobileTx (long def) => Get (MobileTx, def);
		public static long getWifiRx (long def) => Get (WifiRx, def);
		public static long getWifiTx (long def) => Get (WifiTx, def);
		public static long updateMobileRx (long bytes) => Add (MobileRx, bytes);
		public static long updateMobileTx (long bytes) => Add (MobileTx, bytes);
		public static long updateWifiRx (long bytes) => Add (WifiRx, bytes);
		public static long updateWifiTx (long bytes) => Add (WifiTx, bytes);
	}
}
