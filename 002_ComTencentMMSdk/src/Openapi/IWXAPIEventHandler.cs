/*
 * Binds the Java callback interface that receives requests and responses. Calls flow two ways.
 * When a managed class implements IWXAPIEventHandler, Java invokes the static n_ connectors, which
 * wrap the borrowed handles and call OnReq or OnResp. When Java supplies its own handler object,
 * IWXAPIEventHandlerInvoker wraps it and forwards calls through JNI method IDs cached per
 * instance. In both directions, request and response objects travel as handles; their fields are
 * not copied here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Openapi {

	/// <summary>
	/// Implemented by a managed activity and passed to IWXAPI.HandleIntent; Java then calls back
	/// through the connectors named below.
	/// </summary>
	[Register ("com/tencent/mm/sdk/openapi/IWXAPIEventHandler", "", "Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandlerInvoker")]
	public interface IWXAPIEventHandler : IJavaObject {

		/// <summary>
		/// The connector string points Java calls for onReq at the static handler getter in
		/// IWXAPIEventHandlerInvoker, within assembly ClassLibrary1.
		/// </summary>
		[Register ("onReq", "(Lcom/tencent/mm/sdk/modelbase/BaseReq;)V", "GetOnReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandlerInvoker, ClassLibrary1")]
		void OnReq (global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0);

		[Register ("onResp", "(Lcom/tencent/mm/sdk/modelbase/BaseResp;)V", "GetOnResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandlerInvoker, ClassLibrary1")]
		void OnResp (global::Com.Tencent.MM.Sdk.Modelbase.BaseResp p0);
	}

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/IWXAPIEventHandler", DoNotGenerateAcw=true)]
	internal class IWXAPIEventHandlerInvoker : global::Java.Lang.Object, IWXAPIEventHandler {

		/// <summary>
		/// Global reference to the wrapped Java handler's runtime class, made in the constructor
		/// and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IWXAPIEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWXAPIEventHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the handle is stored, so a Java object that is not an
			// IWXAPIEventHandler raises InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.openapi.IWXAPIEventHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Freed at most once: the reference is zeroed after deletion, so a repeated Dispose
			// skips it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWXAPIEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the short-lived local class reference to a global one and frees the local
			// copy immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_;
		static Delegate GetOnReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_Handler ()
		{
			// Created once and kept in a static field so Java can keep calling it; later requests
			// reuse the same delegate.
			if (cb_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ == null)
				cb_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_);
			return cb_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_;
		}

		static void n_OnReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed handler behind native__this; both handles are borrowed from Java,
			// so neither wrapper takes ownership.
			global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Modelbase.BaseReq> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReq (p0);
		}

		IntPtr id_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_;
		public unsafe void OnReq (global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0)
		{
			// Looked up on the handler's own class the first time and kept per instance; zero
			// means not yet resolved.
			if (id_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ == IntPtr.Zero)
				id_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ = JNIEnv.GetMethodID (class_ref, "onReq", "(Lcom/tencent/mm/sdk/modelbase/BaseReq;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// onReq returns void in Java, so CallVoidMethod is used and nothing comes back.
			JNIEnv.CallVoidMethod (Handle, id_onReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_, __args);
		}

		static Delegate cb_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_;
		static Delegate GetOnResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_Handler ()
		{
			// Same lazy static delegate as for onReq.
			if (cb_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_ == null)
				cb_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_);
			return cb_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_;
		}

		static void n_OnResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response arrives as its concrete Java class (for a login, SendAuth$Resp), so the
			// wrapper returned here can be cast to the matching managed type.
			global::Com.Tencent.MM.Sdk.Modelbase.BaseResp p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Modelbase.BaseResp> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResp (p0);
		}

		IntPtr id_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_;
		/// <summary>
		/// Lets managed code call a Java handler directly; a null response is passed on as a Java
		/// null.
		/// </summary>
		public unsafe void OnResp (global::Com.Tencent.MM.Sdk.Modelbase.BaseResp p0)
		{
			if (id_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_ == IntPtr.Zero)
				id_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_ = JNIEnv.GetMethodID (class_ref, "onResp", "(Lcom/tencent/mm/sdk/modelbase/BaseResp;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_, __args);
		}

		/// <summary>
		/// Resolves the Java interface class that Validate tests each handle against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/openapi/IWXAPIEventHandler", typeof (IWXAPIEventHandlerInvoker));
	}
}
