/*
 * Calls a set of static Java methods that take and return long values, plus two no-argument
 * methods, and publishes three string constants. The managed class holds no counters of its own,
 * only _members, so any state these calls share stays on the Java side. Long arguments are passed
 * by value, so unlike string calls there are no JNI references to create or free.
 */
using System;

namespace Com.Tencent.MM.Sdk.Platformtools
{
    
    [global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/TrafficStats", DoNotGenerateAcw=true)]
    
    public sealed class TrafficStats : global::Java.Lang.Object {
        /// <summary>
        /// Declared const, so the value is copied into each caller at compile time; changing it
        /// needs callers to be recompiled. The Register name maps it to the Java field.
        /// </summary>
        [global::Android.Runtime.Register ("DEV_FILE")]
        public const  string DevFile = (string) "/proc/self/net/dev";

        [global::Android.Runtime.Register ("GPRSLINE")]
        public const  string Gprsline = (string) "rmnet0";

        [global::Android.Runtime.Register ("WIFILINE")]
        public const  string Wifiline = (string) "tiwlan0";

        internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}


        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}


        protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

		/// <summary>
		/// Used by the runtime to wrap a Java object handed back from Java; C# code has no public
		/// constructor to call.
		/// </summary>
		internal TrafficStats (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("getMobileRx", "(J)J", "")]
		public unsafe static long GetMobileRx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The long goes straight into the argument slot with no reference to allocate,
				// which is why the finally block is empty.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// (J)J means one long in and one long out, so the 64-bit invoke returns the result
				// directly.
				var __result = _members.StaticMethods.InvokeInt64Method ("getMobileRx.(J)J", __args);
				return __result;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getMobileTx", "(J)J", "")]
		public unsafe static long GetMobileTx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __result = _members.StaticMethods.InvokeInt64Method ("getMobileTx.(J)J", __args);
				return __result;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getWifiRx", "(J)J", "")]
		public unsafe static long GetWifiRx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __result = _members.StaticMethods.InvokeInt64Method ("getWifiRx.(J)J", __args);
				return __result;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getWifiTx", "(J)J", "")]
		public unsafe static long GetWifiTx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __result = _members.StaticMethods.InvokeInt64Method ("getWifiTx.(J)J", __args);
				return __result;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("reset", "()V", "")]
		public unsafe static void Reset ()
		{
			try {
				// Passing null as the argument array matches the ()V signature, which takes no
				// parameters.
				_members.StaticMethods.InvokeVoidMethod ("reset.()V", null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("update", "()V", "")]
		public unsafe static void Update ()
		{
			try {
				// Like Reset, this sends no arguments and returns nothing to the caller.
				_members.StaticMethods.InvokeVoidMethod ("update.()V", null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("updateMobileRx", "(J)J", "")]
		public unsafe static long UpdateMobileRx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Same long-in, long-out shape as the get methods; only the Java method named in
				// the key differs.
				var __result = _members.StaticMethods.InvokeInt64Method ("updateMobileRx.(J)J", __args);
				return __result;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("updateMobileTx", "(J)J", "")]
		public unsafe static long UpdateMobileTx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __result = _members.StaticMethods.InvokeInt64Method ("updateMobileTx.(J)J", __args);
				return __result;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("updateWifiRx", "(J)J", "")]
		public unsafe static long UpdateWifiRx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __result = _members.StaticMethods.InvokeInt64Method ("updateWifiRx.(J)J", __args);
				return __result;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("updateWifiTx", "(J)J", "")]
		public unsafe static long UpdateWifiTx (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __result = _members.StaticMethods.InvokeInt64Method ("updateWifiTx.(J)J", __args);
				return __result;
			} finally {
			}
		}

        /// <summary>
        /// Binds this type to its Java class name; every static call above resolves through it
        /// using the name-plus-signature keys.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/mm/sdk/platformtools/TrafficStats", typeof (TrafficStats));
    }
}
