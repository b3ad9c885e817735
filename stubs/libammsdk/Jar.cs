// Stand-in for what Java gives every class of the jar for free: the null check that throws
// NullPointerException, the main looper that Android always has, and a broadcast receiver
// (a class of the jar that is a receiver on Android gets broadcasts through this one here).
using System;
using Android.Content;
using Android.OS;

namespace com.tencent.mm.sdk
{
	static class Jar
	{
		public static T NotNull<T> (T value, string name) where T : class
			=> value ?? throw new Java.Lang.NullPointerException (name + " == null");

		public static Looper MainLooper
		{
			get {
				Looper.StartMain ();
				return Looper.MainLooper;
			}
		}
	}

	sealed class Receiver : BroadcastReceiver
	{
		readonly Action<Context, Intent> onReceive;
		public Receiver (Action<Context, Intent> onReceive) { this.onReceive = onReceive; }
		public override void OnReceive (Context context, Intent intent) => onReceive (context, intent);
	}
}
