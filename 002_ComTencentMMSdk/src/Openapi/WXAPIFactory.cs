/*
 * Binds the Java factory that produces the IWXAPI object on which RegisterApp, SendReq and
 * HandleIntent are called. CreateWXAPI converts its arguments to JNI values, invokes the static
 * Java method and wraps the reference it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Openapi {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/WXAPIFactory", DoNotGenerateAcw=true)]
	public class WXAPIFactory : global::Java.Lang.Object {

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

		protected WXAPIFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("createWXAPI", "(Landroid/content/Context;Ljava/lang/String;Z)Lcom/tencent/mm/sdk/openapi/IWXAPI;", "")]
		public static unsafe global::Com.Tencent.MM.Sdk.Openapi.IWXAPI CreateWXAPI (global::Android.Content.Context p0, string p1, bool p2)
		{
			// The local string is freed in finally whether or not the Java call throws; p0 is
			// passed by its existing handle and needs no cleanup.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// The id joins the method name and JNI signature; if either stops matching the
				// Java method, the lookup fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWXAPI.(Landroid/content/Context;Ljava/lang/String;Z)Lcom/tencent/mm/sdk/openapi/IWXAPI;", __args);
				// The Java implementation class is not bound, so the result is wrapped by
				// IWXAPIInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/openapi/WXAPIFactory", typeof (WXAPIFactory));
	}
}
