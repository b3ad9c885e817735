// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.LBSManager: gets one location
// for its listener. start() gives the cached location at once; else it asks each location
// provider that is on for updates, or, with none on, gives an invalid location (INVALID_LAT,
// INVALID_LNG, ok false). Updates arrive as FILTER_GPS broadcasts with the fix as extra
// LocationManager.KeyLocationChanged (onReceive), and each becomes the cache. After one
// location, more wait for resetForContinueGetLocation. The listener also gets the Wi-Fi link
// ("MAC,Mbps") and the mobile network ("MCC,MNC,NAME"), "" when there is none.
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Net.Wifi;
using Android.Telephony;
using Java.Interop;

namespace com.tencent.mm.sdk.platformtools
{
	/// <summary>
	/// The static cache is shared by every instance and is read without the lock, while gate guards
	/// each instance's listener, pending intent and got flag; Request registers the receiver only
	/// while no pending intent exists, and removeGpsUpdate unregisters it and clears that intent.
	/// </summary>
	public class LBSManager
	{
		public const string FILTER_GPS = "filter_gps";
		public const int INVALID_ACC = -1000;
		public const float INVALID_LAT = -1000f, INVALID_LNG = -1000f;
		public const int MM_SOURCE_HARDWARE = 0, MM_SOURCE_NET = 1, MM_SOURCE_REPORT_HARWARE = 3, MM_SOURCE_REPORT_NETWORK = 4;

		public class LocationCache
		{
			public float lat, lng;
			public int accuracy, source;
		}

		static LocationCache cache;

		readonly Context context;
		readonly Receiver receiver;
		readonly object gate = new object ();
		object listener;
		PendingIntent updates;
		bool got;

		public LBSManager (Context context, object listener)
		{
			this.context = Jar.NotNull (context, "context");
			this.listener = listener;
			receiver = new Receiver (onReceive);
		}

		public static void setLocationCache (float lat, float lng, int accuracy, int source)
			=> cache = new LocationCache { lat = lat, lng = lng, accuracy = accuracy, source = source };

		LocationManager Locations => (LocationManager) context.GetSystemService (Context.LocationService);

		public bool isGpsEnable () => Locations.IsProviderEnabled (LocationManager.GpsProvider);

		public bool isNetworkPrividerEnable () => Locations.IsProviderEnabled (LocationManager.NetworkProvider);

		public void start ()
		{
			var c = cache;
			if (c != null)
				Deliver (c.lat, c.lng, c.accuracy, c.source, true);
			else if (!isGpsEnable () && !isNetworkPrividerEnable ())
				Deliver (INVALID_LAT, INVALID_LNG, INVALID_ACC, MM_SOURCE_NET, false);
			else {
				if (isNetworkPrividerEnable ())
					Request (LocationManager.NetworkProvider, 500);
				if (isGpsEnable ())
					Request (LocationManager.GpsProvider, 500);
			}
		}

		void Request (string provider, int interval)
		{
			lock (gate) {
				if (updates == null) {
					context.RegisterReceiver (receiver, new IntentFilter (FILTER_GPS));
					updates = PendingIntent.GetBroadcast (context, 0, new Intent (FILTER_GPS), PendingIntentFlags.UpdateCurrent);
				}
				Locations.RequestLocationUpdates (provider, interval, 0, updates);
			}
		}

		public void requestGpsUpdate () => requestGpsUpdate (500);

		public void requestGpsUpdate (int interval) => Request (LocationManager.GpsProvider, interval);

		public void removeGpsUpdate ()
		{
			lock (gate) {
				if (updates == null)
					return;
				Locations.RemoveUpdates (updates);
				context.UnregisterReceiver (receiver);
				updates = null;
			}
		}

		public void removeListener ()
		{
			lock (gate)
				listener = null;
			removeGpsUpdate ();
		}

		public void resetForContinueGetLocation ()
		{
			lock (gate)
				got = false;
		}

		public void onReceive (Context context, Intent intent)
		{
			if (!(intent?.GetParcelableExtra (LocationManager.KeyLocationChanged) is Location loc))
				return;
			var source = loc.Provider == LocationManager.GpsProvider ? MM_SOURCE_HARDWARE : MM_SOURCE_NET;
			setLocationCache ((float) loc.Latitude, (float) loc.Longitude, (int) loc.Accuracy, source);
			Deliver ((float) loc.Latitude, (float) loc.Longitude, (int) loc.Accuracy, source, true);
		}

		void Deliver (float lat, float lng, int accuracy, int source, bool ok)
		{
			object to;
			lock (gate) {
				if (got || listener == null)
					return;
				got = true;
				to = listener;
			}
			Jvm.Call (to, "onLocationGot", "(FFIILjava/lang/String;Ljava/lang/String;Z)V", lat, lng, accuracy, source, getWIFILocation (), getTelLocation (), ok);
		}

		public string getWIFILocation ()
		{
			var info = ((WifiManager) context.GetSystemService (Context.WifiService)).ConnectionInfo;
			return info == null ? "" : info.MacAddress + "," + info.LinkSpeed;
		}

		public string getTelLocation ()
		{
			var tm = (TelephonyManager) context.GetSystemService (Context.TelephonyService);
			var op = tm.NetworkOperator;
			return op.Length < 5 ? "" : op.Substring (0, 3) + "," + op.Substring (3) + "," + tm.NetworkOperatorName;
		}
	}
}
