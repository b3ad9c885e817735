// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.PhoneStatusWatcher: between
// begin and end it takes the phone-state broadcasts (TelephonyManager.ActionPhoneStateChanged,
// extra "state": IDLE, RINGING, OFFHOOK), keeps whether a call is on (isCalling) and tells each
// listener's onPhoneCall the call state (0 idle, 1 ringing, 2 off hook).
using System.Collections.Generic;
using Android.Content;
using Android.Telephony;
using Java.Interop;

namespace com.tencent.mm.sdk.platformtools
{
	public class PhoneStatusWatcher
	{
		static bool calling;
		readonly List<object> listeners = new List<object> ();
		Context context;
		Receiver receiver;

		public static bool isCalling () => calling;

		public void begin (Context context)
		{
			Jar.NotNull (context, "context");
			if (receiver != null)
				return;
			this.context = context;
			receiver = new Receiver ((c, intent) => OnPhoneState (intent));
			context.RegisterReceiver (receiver, new IntentFilter (TelephonyManager.ActionPhoneStateChanged));
		}

		public void end ()
		{
			if (receiver == null)
				return;
			context.UnregisterReceiver (receiver);
			receiver = null;
		}

		void OnPhoneState (Intent intent)
		{
			var s = intent.GetStringExtra (TelephonyManager.ExtraState);
			var state = s == TelephonyManager.ExtraStateRinging ? CallState.Ringing : s == TelephonyManager.ExtraStateOffhook ? CallState.Offhook : CallState.Idle;
			calling = state != CallState.Idle;
			List<object> snapshot;
			lock (listeners)
				snapshot = new List<object> (listeners);
			foreach (var l in snapshot)
				Jvm.Call (l, "onPhoneCall", "(I)V", (int) state);
		}

		public void addPhoneCallListener (object listener)
		{
			lock (listeners) {
				if (!listeners.Contains (Jar.NotNull (listener, "listener")))
					listeners.Add (listener);
			}
		}

		public void removePhoneCallListener (object listener)
		{
			lock (listeners)
				listeners.Remove (listener);
		}

		public void clearPhoneCallListener ()
		{
			lock (listeners)
				listeners.Clear ();
		}
	}
}
