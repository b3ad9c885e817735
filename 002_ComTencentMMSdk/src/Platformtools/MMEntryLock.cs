/*
 * Gives managed code three static Java calls that check, take and release a lock named by a
 * string, all through JNI. Each wrapper turns the managed string into a JNI local string reference
 * and puts it in a one-slot argument buffer on the stack. It then calls the Java static method by
 * its "name.signature" key and deletes the local reference in a finally block, so the reference is
 * freed even when the Java call throws. The managed class keeps no lock state of its own, so every
 * answer comes from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMEntryLock']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMEntryLock", DoNotGenerateAcw=true)]
	public sealed class MMEntryLock : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class and its members by the "name.signature" keys used below; the
		/// handle properties and the static calls in this class all go through this one instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MMEntryLock", typeof (MMEntryLock));

		internal static IntPtr class_ref {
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
		/// The runtime uses this to wrap an existing Java instance, and transfer says whether the
		/// wrapper takes over the reference; no public constructor exists, so managed code never
		/// creates instances itself.
		/// </summary>
		internal MMEntryLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMEntryLock']/method[@name='isLocked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isLocked", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsLocked (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key must match the Java name and JNI signature exactly (one String argument,
				// boolean result); if they differ, method lookup fails when the call is made, not
				// when the code is built.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLocked.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMEntryLock']/method[@name='lock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lock", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Lock (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the Java boolean as is; what true or false means for a held or repeated
				// lock is decided on the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("lock.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMEntryLock']/method[@name='unlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlock", "(Ljava/lang/String;)V", "")]
		public static unsafe void Unlock (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Void call, so the managed caller gets no sign of whether anything was locked
				// under that name.
				_members.StaticMethods.InvokeVoidMethod ("unlock.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
