/*
 * Binds a Java class to a managed peer that adds no members of its own. Every property returns
 * data from the single static _members, which resolves the Java class handle and the managed type.
 * The protected handle constructor lets the runtime wrap a Java instance it already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Openapi {

	/// <summary>
	/// Only passed to and returned from MMPluginMsg's conversion methods; none of its Java members
	/// are bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/WXAppExtendObject", DoNotGenerateAcw=true)]
	public class WXAppExtendObject : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected WXAppExtendObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/openapi/WXAppExtendObject", typeof (WXAppExtendObject));
	}
}
