/*
 * Binds the abstract Java request base class, so managed request types can derive from it and Java
 * requests can be passed into managed code. Its public constructor creates a backing Java object
 * matching the managed type that calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Modelbase {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/modelbase/BaseReq", DoNotGenerateAcw=true)]
	public abstract class BaseReq : global::Java.Lang.Object {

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

		protected BaseReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseReq ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, so creating
			// another here would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is used rather than typeof(BaseReq), so a subclass such as
				// SendAuth.Req gets a Java object of its own class. SetHandle takes the new local
				// reference before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/modelbase/BaseReq", typeof (BaseReq));
	}

	/// <summary>
	/// Wraps a Java BaseReq whose concrete class has no managed binding, so GetObject can still
	/// return a BaseReq for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/modelbase/BaseReq", DoNotGenerateAcw=true)]
	internal class BaseReqInvoker : global::Com.Tencent.MM.Sdk.Modelbase.BaseReq {

		public BaseReqInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides BaseReq's _members, so this wrapper reports BaseReqInvoker as its managed type
		/// while sharing the Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/modelbase/BaseReq", typeof (BaseReqInvoker));
	}
}
