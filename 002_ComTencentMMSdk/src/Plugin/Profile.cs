/*
 * Gives the concrete Java class a managed peer whose DBInfo getter calls Java's getDBInfo instead
 * of managed code. The call goes through _members by its JNI name and signature, and the returned
 * Java object is wrapped as MAutoDBInfo. Its static members hide BaseProfile's, so the handle and
 * threshold properties name this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Plugin {

	/// <summary>
	/// Returned by IMMPluginAPI.GetCurrentProfile; only the members BaseProfile requires are
	/// bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/Profile", DoNotGenerateAcw=true)]
	public class Profile : global::Com.Tencent.MM.Sdk.Plugin.BaseProfile {

		internal static new IntPtr class_ref {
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

		protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override unsafe global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo DBInfo {
			[global::Android.Runtime.Register ("getDBInfo", "()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;", "GetGetDBInfoHandler")]
			get {
				try {
					// This is a virtual call, so an override of getDBInfo in a Java subclass is
					// the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDBInfo.()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;", this, null);
					// TransferLocalRef hands the call's local reference to the wrapper, which then
					// owns it; a null reference gives a null result.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/plugin/Profile", typeof (Profile));
	}
}
