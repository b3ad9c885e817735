/*
 * Binds the Java login exchange. SendAuth.Req is filled in and sent through IWXAPI.SendReq, and
 * SendAuth.Resp comes back through IWXAPIEventHandler.OnResp. The outer SendAuth class has no
 * public constructor and serves as their container. Each string property reads or writes the Java
 * field on every access, converting between managed strings and JNI string references and freeing
 * any reference it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Openapi {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/SendAuth", DoNotGenerateAcw=true)]
	public class SendAuth : global::Java.Lang.Object {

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

		protected SendAuth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/openapi/SendAuth", typeof (SendAuth));

		[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/SendAuth$Req", DoNotGenerateAcw=true)]
		public class Req : global::Com.Tencent.MM.Sdk.Modelbase.BaseReq {

			/// <summary>
			/// Declared new because it hides BaseReq.class_ref; it resolves SendAuth$Req, the
			/// nested Java class.
			/// </summary>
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

			protected Req (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Hides BaseReq._members, so field and constructor lookups in Req target SendAuth$Req
			/// rather than its base.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/openapi/SendAuth$Req", typeof (Req));

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Req () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A managed Req that already wraps a Java object keeps it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() lets a managed subclass of Req get a Java object of its own class.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("scope")]
			public string Scope {
				get {
					// GetObjectValue yields a new local reference; TransferLocalRef hands it to
					// GetString, which frees it after copying the text.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("scope.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// SetValue makes the Java field refer to the string object, so the local
					// reference can be deleted in finally without clearing the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("scope.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("state")]
			public string State {
				get {
					// Reads and writes the state field exactly as Scope does; the value lives in
					// the Java request, so SendReq carries it.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("state.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("state.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/SendAuth$Resp", DoNotGenerateAcw=true)]
		public class Resp : global::Com.Tencent.MM.Sdk.Modelbase.BaseResp {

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

			protected Resp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Hides BaseResp._members, so lookups target SendAuth$Resp.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/openapi/SendAuth$Resp", typeof (Resp));

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Resp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds a new Java SendAuth$Resp, or an object of the subclass's Java class for a
				// managed subclass, unless one already backs this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("token")]
			public string Token {
				get {
					// Reads the Java field on every access, so a Resp received in OnResp shows
					// whatever value Java stored in it.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("token.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same conversion as Scope: a local Java string is stored in the field, then
					// its local reference is deleted.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("token.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
