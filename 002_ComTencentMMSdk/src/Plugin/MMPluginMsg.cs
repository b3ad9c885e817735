/*
 * Exposes a Java message class and its nested helper class to C# through JNI. Constants copy Java
 * static field values, properties read and write Java instance fields, and methods forward calls
 * by name and JNI signature through one member table per class. Each managed object holds a handle
 * to its Java peer, and constructors create the Java object before binding that handle. The
 * helper's virtual properties can also be called from Java, through connector methods that lazily
 * build delegates mapping the Java `this` back to its managed peer. Strings cross as JNI local
 * references, which are created before each call and deleted after it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Plugin {
	/// <summary>
	/// DoNotGenerateAcw binds this type to an existing Java class instead of generating a Java
	/// wrapper for it, so the registered name must match that class exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/MMPluginMsg", DoNotGenerateAcw=true)]
	public class MMPluginMsg : global::Java.Lang.Object {

		/// <summary>
		/// Each constant is a C# compile-time copy of a Java static field, and Register records the
		/// Java field name it mirrors. A change on the Java side therefore shows up here only if
		/// these values are edited by hand.
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_AUTO_MSG")]
		public const string ActionAutoMsg = "ACTION_AUTO_MSG";

		[global::Android.Runtime.Register ("RECV_MSG")]
		public const string RecvMsg = "recv_msg";

		[global::Android.Runtime.Register ("RECV_PKG")]
		public const string RecvPkg = "recv_pkg";

		[global::Android.Runtime.Register ("RECV_THUMB")]
		public const string RecvThumb = "recv_thumb";

		[global::Android.Runtime.Register ("SEND_ERR_CODE")]
		public const string SendErrCode = "send_err_code";

		[global::Android.Runtime.Register ("SEND_ERR_TYPE")]
		public const string SendErrType = "send_err_type";

		[global::Android.Runtime.Register ("SEND_ID")]
		public const string SendId = "send_id";

		[global::Android.Runtime.Register ("TYPE")]
		public const string Type = "type";

		/// <summary>
		/// TypeRecvMsg (2) and TypeSendRet (1) are distinct int codes, unlike the string constants
		/// above, which hold key text.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_RECV_MSG")]
		public const int TypeRecvMsg = 2;

		[global::Android.Runtime.Register ("TYPE_SEND_RET")]
		public const int TypeSendRet = 1;

		/// <summary>
		/// Gives the JNI class handle held by the shared member table to other binding code in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding base class the Java class and managed
		/// type where this binding stops, so it can tell this type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: wraps a Java reference that already exists, and transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected MMPluginMsg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches JNI class, field and method IDs, keyed by "name.signature" strings. Every field
		/// access and call below goes through this table, so both the class path and each signature
		/// must match the Java declarations.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/mm/sdk/plugin/MMPluginMsg", typeof (MMPluginMsg));

		[global::Android.Runtime.Register ("content")]
		public string Content {
			get {
				// The field read returns a local reference, and GetString with TransferLocalRef
				// turns it into a C# string and releases that reference in one step.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("content.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is a local reference. It is deleted in finally even if the
				// store throws, and because the field keeps the string, deleting the local
				// reference does not clear the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("content.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("msgClientId")]
		public long MsgClientId {
			get {
				// The descriptor "J" is JNI's code for long, so the field is read and written as a
				// 64-bit value.
				const string __id = "msgClientId.J";
				try {
					var __rm = _members.InstanceFields.GetInt64Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "msgClientId.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet when the body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MMPluginMsg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java class rather than
				// this one. The handle is bound before FinishCreateInstance runs the Java "()V"
				// constructor, so any callbacks during construction can find this managed peer.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A null argument is sent as IntPtr.Zero, Java's null. The returned local reference is
		/// wrapped by GetObject, which reuses the managed peer if one already exists.
		/// </summary>
		[global::Android.Runtime.Register ("WXAppExtentObjectToPluginMsg", "(Lcom/tencent/mm/sdk/openapi/WXAppExtendObject;)Lcom/tencent/mm/sdk/plugin/MMPluginMsg;", "")]
		public static unsafe global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg? WXAppExtentObjectToPluginMsg (global::Com.Tencent.MM.Sdk.Openapi.WXAppExtendObject? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("WXAppExtentObjectToPluginMsg.(Lcom/tencent/mm/sdk/openapi/WXAppExtendObject;)Lcom/tencent/mm/sdk/plugin/MMPluginMsg;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Converts in the opposite direction to WXAppExtentObjectToPluginMsg, using the same null
		/// handling and the same wrapping of the result.
		/// </summary>
		[global::Android.Runtime.Register ("pluginMsgToWXAppExtendObject", "(Lcom/tencent/mm/sdk/plugin/MMPluginMsg;)Lcom/tencent/mm/sdk/openapi/WXAppExtendObject;", "")]
		public static unsafe global::Com.Tencent.MM.Sdk.Openapi.WXAppExtendObject? PluginMsgToWXAppExtendObject (global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("pluginMsgToWXAppExtendObject.(Lcom/tencent/mm/sdk/plugin/MMPluginMsg;)Lcom/tencent/mm/sdk/openapi/WXAppExtendObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.WXAppExtendObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The string argument becomes a Java local reference that finally deletes even if the call
		/// throws. The Java long comes back directly as a C# long.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Landroid/content/Context;Ljava/lang/String;)J", "")]
		public static unsafe long SendMessage (global::Android.Content.Context? p0, string? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeInt64Method ("sendMessage.(Landroid/content/Context;Ljava/lang/String;)J", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds the Java nested class MMPluginMsg$ReceiverHelper. It has its own member table,
		/// separate from the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/MMPluginMsg$ReceiverHelper", DoNotGenerateAcw=true)]
		public class ReceiverHelper : global::Java.Lang.Object {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected ReceiverHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/mm/sdk/plugin/MMPluginMsg$ReceiverHelper", typeof (ReceiverHelper));

			/// <summary>
			/// The same argument array, holding the Intent handle or Java null, is passed to both
			/// StartCreateInstance and FinishCreateInstance, so the Java constructor receives the
			/// same Intent.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Intent;)V", "")]
			public unsafe ReceiverHelper (global::Android.Content.Intent? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
				} finally {
				}
			}

			/// <summary>
			/// The connector named in the Register attribute on IsRecvNew returns this delegate. It
			/// is built on first request and reused after that.
			/// </summary>
			static Delegate? cb_isRecvNew;
			static Delegate GetIsRecvNewHandler ()
			{
				if (cb_isRecvNew == null)
					cb_isRecvNew = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecvNew);
				return cb_isRecvNew;
			}

			/// <summary>
			/// Entry point for calls from Java. DoNotTransfer leaves the caller's `this` reference
			/// owned by Java, and reading the virtual property means a managed override supplies
			/// the answer.
			/// </summary>
			static bool n_IsRecvNew (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsRecvNew;
			}

			/// <summary>
			/// Calls Java isRecvNew through the member table. The property is virtual so subclasses
			/// can override it, and their result is what n_IsRecvNew hands back to Java.
			/// </summary>
			public virtual unsafe bool IsRecvNew {
				[global::Android.Runtime.Register ("isRecvNew", "()Z", "GetIsRecvNewHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRecvNew.()Z", this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_isSendRet;
			static Delegate GetIsSendRetHandler ()
			{
				if (cb_isSendRet == null)
					cb_isSendRet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSendRet);
				return cb_isSendRet;
			}

			/// <summary>
			/// Follows the n_IsRecvNew pattern: it finds the managed peer without taking ownership
			/// and returns the virtual IsSendRet value.
			/// </summary>
			static bool n_IsSendRet (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsSendRet;
			}

			public virtual unsafe bool IsSendRet {
				[global::Android.Runtime.Register ("isSendRet", "()Z", "GetIsSendRetHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSendRet.()Z", this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getMsgContent;
			static Delegate GetGetMsgContentHandler ()
			{
				if (cb_getMsgContent == null)
					cb_getMsgContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsgContent);
				return cb_getMsgContent;
			}

			static IntPtr n_GetMsgContent (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed string is turned into a new Java local reference, which becomes the
				// return value handed to the Java caller.
				return JNIEnv.NewString (__this.MsgContent);
			}

			public virtual unsafe string? MsgContent {
				[global::Android.Runtime.Register ("getMsgContent", "()Ljava/lang/String;", "GetGetMsgContentHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMsgContent.()Ljava/lang/String;", this, null);
						// TransferLocalRef makes GetString release the returned local reference
						// once the C# string exists.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getSendErrCode;
			static Delegate GetGetSendErrCodeHandler ()
			{
				if (cb_getSendErrCode == null)
					cb_getSendErrCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSendErrCode);
				return cb_getSendErrCode;
			}

			static IntPtr n_GetSendErrCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle turns the managed Integer peer into a local JNI reference that
				// Java can receive as a return value.
				return JNIEnv.ToLocalJniHandle (__this.SendErrCode);
			}

			/// <summary>
			/// The return type is a boxed Java Integer, not an int, so a Java null can reach C# as
			/// null.
			/// </summary>
			public virtual unsafe global::Java.Lang.Integer? SendErrCode {
				[global::Android.Runtime.Register ("getSendErrCode", "()Ljava/lang/Integer;", "GetGetSendErrCodeHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSendErrCode.()Ljava/lang/Integer;", this, null);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getSendErrType;
			static Delegate GetGetSendErrTypeHandler ()
			{
				if (cb_getSendErrType == null)
					cb_getSendErrType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSendErrType);
				return cb_getSendErrType;
			}

			static IntPtr n_GetSendErrType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SendErrType);
			}

			/// <summary>
			/// Same boxed-Integer pattern as SendErrCode, but it calls getSendErrType and is
			/// registered with its own connector.
			/// </summary>
			public virtual unsafe global::Java.Lang.Integer? SendErrType {
				[global::Android.Runtime.Register ("getSendErrType", "()Ljava/lang/Integer;", "GetGetSendErrTypeHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSendErrType.()Ljava/lang/Integer;", this, null);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getSendMsgId;
			static Delegate GetGetSendMsgIdHandler ()
			{
				if (cb_getSendMsgId == null)
					cb_getSendMsgId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSendMsgId);
				return cb_getSendMsgId;
			}

			static IntPtr n_GetSendMsgId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.MMPluginMsg.ReceiverHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SendMsgId);
			}

			/// <summary>
			/// Returns a boxed Java Long through the same virtual call and GetObject wrapping as
			/// the Integer properties above.
			/// </summary>
			public virtual unsafe global::Java.Lang.Long? SendMsgId {
				[global::Android.Runtime.Register ("getSendMsgId", "()Ljava/lang/Long;", "GetGetSendMsgIdHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSendMsgId.()Ljava/lang/Long;", this, null);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}
	}
}
