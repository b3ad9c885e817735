// Stand-in for the parts of Mono.Android that the SDK jar's Java side uses: system services
// (connectivity, Wi-Fi, telephony, location, audio), broadcasts and their receivers, the app's
// assets, the settings store and pending intents. Network state is this machine's; what needs
// hardware it lacks (GPS, a SIM, calls, Bluetooth) arrives the Android way: a broadcast, a
// setting, a test location or an AudioManager flag set by whoever plays the phone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using Android.App;
using Android.Content;
using Android.Runtime;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo ("libammsdk")]

namespace Android.Content
{
	public partial class Context
	{
		public const string AudioService = "audio";
		public const string ConnectivityService = "connectivity";
		public const string LocationService = "location";
		public const string TelephonyService = "phone";
		public const string WifiService = "wifi";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();
		static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)> ();
		static readonly Dictionary<string, Intent> sticky = new Dictionary<string, Intent> ();

		/// <summary>One instance of each service for the device's lifetime; null for an unknown name.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services) {
				if (!services.TryGetValue (name, out var s)) {
					s = name switch {
						AudioService => new Android.Media.AudioManager (),
						ConnectivityService => new Android.Net.ConnectivityManager (),
						LocationService => new Android.Locations.LocationManager (),
						TelephonyService => new Android.Telephony.TelephonyManager (),
						WifiService => new Android.Net.Wifi.WifiManager (),
						_ => null,
					};
					if (s != null)
						services [name] = s;
				}
				return s;
			}
		}

		public virtual Android.Content.Res.AssetManager Assets => new Android.Content.Res.AssetManager ();
		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();

		/// <summary>Registers the receiver (if any) and returns the last sticky broadcast that the filter matches.</summary>
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers) {
				if (receiver != null)
					receivers.Add ((receiver, filter));
				return filter.Actions.Select (a => sticky.GetValueOrDefault (a)).FirstOrDefault (i => i != null);
			}
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers) {
				if (receivers.RemoveAll (r => r.Receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
			}
		}

		/// <summary>Delivers the intent to every receiver whose filter has its action, in the order they registered.</summary>
		public virtual void SendBroadcast (Intent intent)
		{
			List<BroadcastReceiver> targets;
			lock (receivers)
				targets = receivers.Where (r => r.Filter.HasAction (intent.Action)).Select (r => r.Receiver).ToList ();
			foreach (var r in targets)
				r.OnReceive (this, intent);
		}

		public virtual void SendStickyBroadcast (Intent intent)
		{
			lock (receivers)
				sticky [intent.Action] = intent;
			SendBroadcast (intent);
		}
	}

	public partial class Intent
	{
		public Intent (Intent o)
		{
			Action = o.Action;
			Data = o.Data;
			PutExtras (o);
		}

		public Intent PutExtras (Intent src)
		{
			foreach (var e in src.extras)
				extras [e.Key] = e.Value;
			return this;
		}

		public Java.Lang.Object GetParcelableExtra (string name) => extras.TryGetValue (name, out var v) ? v as Java.Lang.Object : null;
	}

	public class IntentFilter : Java.Lang.Object
	{
		public IntentFilter (string action) => AddAction (action);
		internal List<string> Actions { get; } = new List<string> ();
		public void AddAction (string action) => Actions.Add (action);
		public bool HasAction (string action) => Actions.Contains (action);
	}

	public class ContentResolver : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	/// <summary>The app's assets: the files in the Assets folder beside the installed app.</summary>
	public sealed class AssetManager : Java.Lang.Object
	{
		public Stream Open (string fileName)
		{
			var path = Path.Combine (Host.AppFolder ?? "", "Assets", fileName);
			if (!File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return File.OpenRead (path);
		}
	}
}

namespace Android.Provider
{
	public sealed class Settings : Java.Lang.Object
	{
		public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";
		public const string ActionWirelessSettings = "android.settings.WIRELESS_SETTINGS";

		/// <summary>A table of named settings, kept for the device's lifetime.</summary>
		public class NameValueTable : Java.Lang.Object
		{
			static readonly Dictionary<string, string> store = new Dictionary<string, string> ();

			internal static string Get (string table, string name) { lock (store) return store.GetValueOrDefault (table + "/" + name); }
			internal static bool Put (string table, string name, string value) { lock (store) store [table + "/" + name] = value; return true; }
			internal static int GetInt (string table, string name, int def) => int.TryParse (Get (table, name), out var v) ? v : def;
		}

		public sealed class Global : NameValueTable
		{
			public const string AlwaysFinishActivities = "always_finish_activities";
			public const string WifiSleepPolicy = "wifi_sleep_policy";
			public const int WifiSleepPolicyDefault = 0;
			public const int WifiSleepPolicyNeverWhilePlugged = 1;
			public const int WifiSleepPolicyNever = 2;

			public static int GetInt (ContentResolver cr, string name, int def) => GetInt ("global", name, def);
			public static bool PutInt (ContentResolver cr, string name, int value) => Put ("global", name, value.ToString ());
		}

		public sealed class Secure : NameValueTable
		{
			public const string BackgroundData = "background_data";
			public const string LocationProvidersAllowed = "location_providers_allowed";

			public static int GetInt (ContentResolver cr, string name, int def) => GetInt ("secure", name, def);
			public static bool PutInt (ContentResolver cr, string name, int value) => Put ("secure", name, value.ToString ());

			static List<string> Providers () => (Get ("secure", LocationProvidersAllowed) ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries).ToList ();

			public static bool IsLocationProviderEnabled (ContentResolver cr, string provider) => Providers ().Contains (provider);

			public static void SetLocationProviderEnabled (ContentResolver cr, string provider, bool enabled)
			{
				var list = Providers ().Where (p => p != provider).ToList ();
				if (enabled)
					list.Add (provider);
				Put ("secure", LocationProvidersAllowed, string.Join (",", list));
			}
		}
	}
}

namespace Android.Net
{
	public enum ConnectivityType { Mobile = 0, Wifi = 1, Ethernet = 9 }

	/// <summary>This machine's networks: the active one is the first interface that is up, not
	/// loopback, with an address (one with a gateway first).</summary>
	public class ConnectivityManager : Java.Lang.Object
	{
		internal static NetworkInterface Active () => NetworkInterface.GetAllNetworkInterfaces ()
			.Where (n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
				&& n.NetworkInterfaceType != NetworkInterfaceType.Tunnel && n.GetIPProperties ().UnicastAddresses.Count > 0)
			.OrderByDescending (n => n.GetIPProperties ().GatewayAddresses.Count).FirstOrDefault ();

		internal static bool IsMobile (NetworkInterface n) => n.NetworkInterfaceType is NetworkInterfaceType.Ppp or NetworkInterfaceType.Wwanpp or NetworkInterfaceType.Wwanpp2;

		public virtual NetworkInfo ActiveNetworkInfo => Active () is NetworkInterface n ? new NetworkInfo (n) : null;

		/// <summary>The user's "background data" switch (Settings.Secure), on unless turned off.</summary>
		public virtual bool BackgroundDataSetting => Android.Provider.Settings.Secure.GetInt (null, Android.Provider.Settings.Secure.BackgroundData, 1) != 0;
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo (NetworkInterface n)
		{
			Type = ConnectivityManager.IsMobile (n) ? ConnectivityType.Mobile : n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? ConnectivityType.Wifi : ConnectivityType.Ethernet;
			ExtraInfo = n.Name;
		}

		public ConnectivityType Type { get; }
		public string TypeName => Type.ToString ().ToUpperInvariant ();
		public int Subtype => 0;
		public string ExtraInfo { get; }
		public bool IsConnected => true;
	}
}

namespace Android.Net.Wifi
{
	public class WifiManager : Java.Lang.Object
	{
		/// <summary>The link in use when it is not a mobile one, else null.</summary>
		public virtual WifiInfo ConnectionInfo => Android.Net.ConnectivityManager.Active () is NetworkInterface n && !Android.Net.ConnectivityManager.IsMobile (n) ? new WifiInfo (n) : null;
	}

	public class WifiInfo : Java.Lang.Object
	{
		internal WifiInfo (NetworkInterface n)
		{
			LinkSpeed = n.Speed > 0 ? (int) (n.Speed / 1000000) : -1;
			MacAddress = string.Join (":", n.GetPhysicalAddress ().GetAddressBytes ().Select (b => b.ToString ("x2")));
		}

		/// <summary>Mbps, -1 when unknown.</summary>
		public int LinkSpeed { get; }
		public string MacAddress { get; }
	}
}

namespace Android.Telephony
{
	/// <summary>The mobile network the phone is on, as the last sticky "android.intent.action.SERVICE_STATE"
	/// broadcast told it ("operator-numeric", "operator-alpha-long"); "" with no service.</summary>
	public class TelephonyManager : Java.Lang.Object
	{
		public const string ActionPhoneStateChanged = "android.intent.action.PHONE_STATE";
		public const string ActionServiceState = "android.intent.action.SERVICE_STATE";
		public const string ExtraState = "state";
		public const string ExtraIncomingNumber = "incoming_number";
		public static readonly string ExtraStateIdle = "IDLE";
		public static readonly string ExtraStateRinging = "RINGING";
		public static readonly string ExtraStateOffhook = "OFFHOOK";

		string ServiceState (string key) => Application.Context.RegisterReceiver (null, new IntentFilter (ActionServiceState))?.GetStringExtra (key) ?? "";

		public virtual string NetworkOperator => ServiceState ("operator-numeric");
		public virtual string NetworkOperatorName => ServiceState ("operator-alpha-long");
	}

	public enum CallState { Idle = 0, Ringing = 1, Offhook = 2 }
}

namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }
		public string Provider { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public float Accuracy { get; set; }
	}

	/// <summary>Providers are on as the settings say (Settings.Secure.SetLocationProviderEnabled);
	/// fixes arrive as test locations (SetTestProviderLocation), sent to each pending intent
	/// that asked for the provider's updates, with the fix as extra KeyLocationChanged.</summary>
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		public const string KeyLocationChanged = "location";

		readonly List<(string Provider, PendingIntent Intent)> requests = new List<(string, PendingIntent)> ();

		public virtual bool IsProviderEnabled (string provider) => Android.Provider.Settings.Secure.IsLocationProviderEnabled (null, provider);

		public virtual void RequestLocationUpdates (string provider, long minTime, float minDistance, PendingIntent intent)
		{
			lock (requests)
				requests.Add ((provider, intent));
		}

		public virtual void RemoveUpdates (PendingIntent intent)
		{
			lock (requests)
				requests.RemoveAll (r => r.Intent == intent);
		}

		public virtual void SetTestProviderLocation (string provider, Location loc)
		{
			List<PendingIntent> targets;
			lock (requests)
				targets = requests.Where (r => r.Provider == provider).Select (r => r.Intent).ToList ();
			var fix = new Intent ();
			fix.PutExtra (KeyLocationChanged, loc);
			foreach (var t in targets)
				t.Send (null, Result.Ok, fix);
		}
	}
}

namespace Android.App
{
	[Flags]
	public enum PendingIntentFlags { UpdateCurrent = 0x8000000 }

	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly Context context;
		readonly Intent intent;

		PendingIntent (Context context, Intent intent) { this.context = context; this.intent = intent; }

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent);

		/// <summary>Broadcasts the intent, with the extras of fillIn added.</summary>
		public void Send (Context context, Result code, Intent fillIn)
		{
			var i = new Intent (intent);
			if (fillIn != null)
				i.PutExtras (fillIn);
			this.context.SendBroadcast (i);
		}
	}
}

namespace Android.Media
{
	public enum Mode { Normal = 0, Ringtone = 1, InCall = 2, InCommunication = 3 }

	/// <summary>Audio routing flags. BluetoothA2dpOn is what says a Bluetooth audio device is connected.</summary>
	public partial class AudioManager
	{
		public const string ActionScoAudioStateUpdated = "android.media.ACTION_SCO_AUDIO_STATE_UPDATED";
		public const string ExtraScoAudioState = "android.media.extra.SCO_AUDIO_STATE";

		public virtual Mode Mode { get; set; }
		public virtual bool BluetoothScoOn { get; set; }
		public virtual bool BluetoothA2dpOn { get; set; }

		/// <summary>The SCO link's state goes out as a sticky broadcast, as on Android.</summary>
		public virtual void StartBluetoothSco () => Application.Context.SendStickyBroadcast (new Intent (ActionScoAudioStateUpdated).PutExtra (ExtraScoAudioState, 1));
		public virtual void StopBluetoothSco () => Application.Context.SendStickyBroadcast (new Intent (ActionScoAudioStateUpdated).PutExtra (ExtraScoAudioState, 0));
	}
}

namespace Java.IO
{
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}
}

namespace Java.Lang
{
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException (string message) : base (message) { }
	}
}
