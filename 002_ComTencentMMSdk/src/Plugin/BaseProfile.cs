/*
 * Declares an abstract managed peer for a Java class whose subclasses must supply getDBInfo, and
 * wires that method so Java can call into managed code. The DBInfo getter's Register attribute
 * names GetGetDBInfoHandler, and the runtime asks that method for a delegate. The delegate wraps
 * n_GetDBInfo, which looks up the managed object behind the Java reference and hands back its
 * DBInfo as a JNI handle. The static members hide those of IAutoDBItem, so this class reports its
 * own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Plugin {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/BaseProfile", DoNotGenerateAcw=true)]
	public abstract class BaseProfile : global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem {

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

		protected BaseProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector named by the getDBInfo registrations in BaseProfileInvoker and Profile, so
		/// Java can reach a managed override of DBInfo.
		/// </summary>
		static Delegate cb_getDBInfo;
		static Delegate GetGetDBInfoHandler ()
		{
			// The delegate is created on the first request and reused after that, so later
			// registrations get the same wrapper.
			if (cb_getDBInfo == null)
				cb_getDBInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDBInfo);
			return cb_getDBInfo;
		}

		static IntPtr n_GetDBInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, and the
			// wrapper only borrows it.
			global::Com.Tencent.MM.Sdk.Plugin.BaseProfile __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.BaseProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result becomes a local reference, which is the form a JNI native method returns
			// to its Java caller.
			return JNIEnv.ToLocalJniHandle (__this.DBInfo);
		}

		protected abstract global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo DBInfo {
			[global::Android.Runtime.Register ("getDBInfo", "()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;", "GetGetDBInfoHandler")] get;
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/plugin/BaseProfile", typeof (BaseProfile));
	}
}
