/*
 * Binds the Java interface through which an app registers itself, sends requests and hands
 * incoming intents back to the SDK. The Register attributes on the interface name connector
 * methods in IWXAPIInvoker. Those static n_ methods let Java call into a managed implementation,
 * while the instance methods let managed code call a Java implementation. Each instance method
 * resolves its Java method ID once per wrapper, then calls it with arguments passed as JValue
 * handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Openapi {

	[Register ("com/tencent/mm/sdk/openapi/IWXAPI", "", "Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker")]
	public interface IWXAPI : IJavaObject {

		/// <summary>
		/// The connector names a static method and the assembly, ClassLibrary1, that holds it;
		/// renaming either breaks calls from Java into managed implementations.
		/// </summary>
		bool IsWXAppInstalled {
			[Register ("isWXAppInstalled", "()Z", "GetIsWXAppInstalledHandler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, ClassLibrary1")] get;
		}

		[Register ("handleIntent", "(Landroid/content/Intent;Lcom/tencent/mm/sdk/openapi/IWXAPIEventHandler;)Z", "GetHandleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, ClassLibrary1")]
		bool HandleIntent (global::Android.Content.Intent p0, global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler p1);

		[Register ("registerApp", "(Ljava/lang/String;)Z", "GetRegisterApp_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, ClassLibrary1")]
		bool RegisterApp (string p0);

		[Register ("sendReq", "(Lcom/tencent/mm/sdk/modelbase/BaseReq;)Z", "GetSendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, ClassLibrary1")]
		bool SendReq (global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0);
	}

	/// <summary>
	/// Wraps the Java object returned by WXAPIFactory; method IDs are looked up on its runtime
	/// class on first use and cached per instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/IWXAPI", DoNotGenerateAcw=true)]
	internal class IWXAPIInvoker : global::Java.Lang.Object, IWXAPI {

		/// <summary>
		/// Created in the constructor and released once in Dispose.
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

		public static IWXAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWXAPI> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle, so an object that does not
			// implement IWXAPI throws InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.openapi.IWXAPI"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once; the zero check makes a repeated Dispose harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local and short-lived; it is promoted to a
		/// global one for the wrapper's lifetime and the local copy is freed.
		/// </summary>
		public IWXAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field, so one delegate is created on first request, shared by all
		/// registrations, and stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_isWXAppInstalled;
		static Delegate GetIsWXAppInstalledHandler ()
		{
			if (cb_isWXAppInstalled == null)
				cb_isWXAppInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWXAppInstalled);
			return cb_isWXAppInstalled;
		}

		/// <summary>
		/// Runs when Java calls isWXAppInstalled on a managed implementation: it finds the managed
		/// object behind native__this without taking ownership and returns its property.
		/// </summary>
		static bool n_IsWXAppInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Openapi.IWXAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsWXAppInstalled;
		}

		/// <summary>
		/// Zero until the first call looks it up. A JNI method ID stays valid while its class stays
		/// loaded, which the global class_ref ensures.
		/// </summary>
		IntPtr id_isWXAppInstalled;
		public unsafe bool IsWXAppInstalled {
			get {
				if (id_isWXAppInstalled == IntPtr.Zero)
					id_isWXAppInstalled = JNIEnv.GetMethodID (class_ref, "isWXAppInstalled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isWXAppInstalled);
			}
		}

		static Delegate cb_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_;
		static Delegate GetHandleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_Handler ()
		{
			if (cb_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_ == null)
				cb_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HandleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_);
			return cb_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_;
		}

		static bool n_HandleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// All three handles belong to the Java caller, hence DoNotTransfer: the wrappers do
			// not delete them.
			global::Com.Tencent.MM.Sdk.Openapi.IWXAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.HandleIntent (p0, p1);
		}

		IntPtr id_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_;
		public unsafe bool HandleIntent (global::Android.Content.Intent p0, global::Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler p1)
		{
			if (id_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_ == IntPtr.Zero)
				id_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_ = JNIEnv.GetMethodID (class_ref, "handleIntent", "(Landroid/content/Intent;Lcom/tencent/mm/sdk/openapi/IWXAPIEventHandler;)Z");
			JValue* __args = stackalloc JValue [2];
			// The handler is usually a managed activity; Java keeps only the borrowed reference for
			// the duration of the call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null p0 or p1 is passed to Java as a null reference, not rejected here.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The arguments are existing handles, not new references, so nothing needs deleting
			// afterwards, unlike in RegisterApp.
			return JNIEnv.CallBooleanMethod (Handle, id_handleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_, __args);
		}

		static Delegate cb_registerApp_Ljava_lang_String_;
		static Delegate GetRegisterApp_Ljava_lang_String_Handler ()
		{
			if (cb_registerApp_Ljava_lang_String_ == null)
				cb_registerApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterApp_Ljava_lang_String_);
			return cb_registerApp_Ljava_lang_String_;
		}

		static bool n_RegisterApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Openapi.IWXAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one; native_p0 stays owned by the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterApp (p0);
		}

		IntPtr id_registerApp_Ljava_lang_String_;
		public unsafe bool RegisterApp (string p0)
		{
			if (id_registerApp_Ljava_lang_String_ == IntPtr.Zero)
				id_registerApp_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerApp", "(Ljava/lang/String;)Z");
			// Creates a local Java string that the finally block deletes even if the Java method
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_registerApp_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_;
		static Delegate GetSendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_Handler ()
		{
			if (cb_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ == null)
				cb_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_);
			return cb_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_;
		}

		/// <summary>
		/// Same pattern as the other connectors: borrowed handles are wrapped without taking
		/// ownership, then the call goes to the managed SendReq.
		/// </summary>
		static bool n_SendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Openapi.IWXAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Modelbase.BaseReq> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SendReq (p0);
		}

		IntPtr id_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_;
		/// <summary>
		/// Fields set on p0 beforehand, such as SendAuth.Req.Scope, live in the Java object itself,
		/// so passing its handle carries them along.
		/// </summary>
		public unsafe bool SendReq (global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0)
		{
			if (id_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ == IntPtr.Zero)
				id_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_ = JNIEnv.GetMethodID (class_ref, "sendReq", "(Lcom/tencent/mm/sdk/modelbase/BaseReq;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_sendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_, __args);
		}

		/// <summary>
		/// Resolves the IWXAPI interface class that Validate checks instances against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/openapi/IWXAPI", typeof (IWXAPIInvoker));
	}
}
