/*
 * Gives managed code a concrete wrapper for Java objects of the abstract BaseProfile class, so
 * that its getDBInfo member can be called through JNI. The JniPeerMembers, ThresholdType and
 * DBInfo overrides all use one shared static member table.
 */
using Android.Runtime;
using Com.Tencent.MM.Sdk.Storage;
using Com.Tencent.MM.Sdk.Plugin;
using Java.Interop;
using Java.Lang;

namespace Com.Tencent.MM.Sdk.Plugin {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/BaseProfile", DoNotGenerateAcw=true)]
	internal class BaseProfileInvoker : global::Com.Tencent.MM.Sdk.Plugin.BaseProfile {

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how to treat that
		/// handle.
		/// </summary>
		public unsafe BaseProfileInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Binds the Java class name to this type; ThresholdType reports its ManagedPeerType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/plugin/BaseProfile", typeof (BaseProfileInvoker));

		protected override unsafe global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo DBInfo {
			[global::Android.Runtime.Register ("getDBInfo", "()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;", "GetGetDBInfoHandler")]
			get {
				const string __id = "getDBInfo.()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;";
				// Calls the Java object's own getDBInfo with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
