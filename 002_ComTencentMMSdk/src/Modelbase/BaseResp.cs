/*
 * Binds the abstract Java response base class and its result codes. A managed response either
 * wraps a Java object passed in from Java or creates one through the no-argument constructor.
 * MyErrCode then reads and writes the errCode field of that Java object on each access, and the
 * ErrCode constants give the values to compare it against.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Modelbase {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/modelbase/BaseResp", DoNotGenerateAcw=true)]
	public abstract class BaseResp : global::Java.Lang.Object {

		/// <summary>
		/// Values Java stores in errCode; copied at compile time, so they must match the Java
		/// interface BaseResp.ErrCode.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/modelbase/BaseResp$ErrCode", DoNotGenerateAcw=true)]
		public sealed class ErrCode : global::Java.Lang.Object {

			[global::Android.Runtime.Register ("ERR_OK")]
			public const int ErrOk = 0;

			[global::Android.Runtime.Register ("ERR_USER_CANCEL")]
			public const int ErrUserCancel = -2;

			[global::Android.Runtime.Register ("ERR_AUTH_DENIED")]
			public const int ErrAuthDenied = -4;

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/modelbase/BaseResp$ErrCode", typeof (ErrCode));

			/// <summary>
			/// Internal, so managed code reaches ErrCode only through its constants.
			/// </summary>
			internal ErrCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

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

		protected BaseResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseResp ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in BaseReq: an existing Java peer is kept, not replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() makes a managed subclass create a Java object of its own
				// class; SetHandle then owns the local reference returned.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named MyErrCode because the nested class ErrCode already takes the name; reads and
		/// writes the Java field directly, so subclass instances share it.
		/// </summary>
		[global::Android.Runtime.Register ("errCode")]
		public int MyErrCode {
			get {
				const string __id = "errCode.I";
				try {
					// Not cached: each get reads the current Java value, so changes made by Java
					// code are seen at once.
					var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "errCode.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/modelbase/BaseResp", typeof (BaseResp));
	}

	/// <summary>
	/// Concrete wrapper for any Java response whose class has no managed subclass, needed because
	/// BaseResp is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/modelbase/BaseResp", DoNotGenerateAcw=true)]
	internal class BaseRespInvoker : global::Com.Tencent.MM.Sdk.Modelbase.BaseResp {

		public BaseRespInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/modelbase/BaseResp", typeof (BaseRespInvoker));
	}
}
