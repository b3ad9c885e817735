/*
 * Exposes a Java plugin interface to C# through Xamarin.Android bindings. Each method's Register
 * attribute pairs its Java name and JNI signature with a handler getter on IMMPluginAPIInvoker in
 * the ClassLibrary1 assembly. Calls from C# on a wrapped Java object go through that invoker to
 * the Java method. Java calls into C# implementations arrive through the named handlers. Most
 * methods take a string plugin key first, and several also accept an MMessage.ICallBack.
 */
using System;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Channel;

namespace Com.Tencent.MM.Sdk.Plugin
{
	/// <summary>
	/// The third Register argument names the invoker type that wraps any Java object implementing
	/// this interface when it reaches C#.
	/// </summary>
	[Register("com/tencent/mm/sdk/plugin/IMMPluginAPI", "", "Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker")]
	public interface IMMPluginAPI : IJavaObject, IDisposable
	{
		/// <summary>
		/// The signature (III)Z reads as three int parameters and a boolean return. If a C#
		/// parameter or return type changes without matching this signature, the JNI lookup no
		/// longer lines up.
		/// </summary>
		[Register("appendNetStat", "(III)Z", "GetAppendNetStat_IIIHandler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool AppendNetStat(int netType, int pkgSize, int flag);

		[Register("createMsgController", "(Ljava/lang/String;)V", "GetCreateMsgController_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void CreateMsgController(string pluginKey);

		[Register("createQRCodeController", "(Ljava/lang/String;)V", "GetCreateQRCodeController_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void CreateQRCodeController(string pluginKey);

		/// <summary>
		/// The three CreateQRCodeController overloads share the Java name createQRCodeController
		/// and differ only in JNI signature. Each handler name spells out its parameter list so the
		/// overloads stay distinct.
		/// </summary>
		[Register("createQRCodeController", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;)V", "GetCreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void CreateQRCodeController(string pluginKey, MMessage.ICallBack callBack);

		[Register("createQRCodeController", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)V", "GetCreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void CreateQRCodeController(string pluginKey, MMessage.ICallBack callBack, string identification);

		/// <summary>
		/// The return type maps to com/tencent/mm/sdk/plugin/Profile, so a bound Profile type must
		/// exist for this result to marshal back to C#.
		/// </summary>
		[Register("getCurrentProfile", "(Ljava/lang/String;)Lcom/tencent/mm/sdk/plugin/Profile;", "GetGetCurrentProfile_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		Profile GetCurrentProfile(string pluginKey);

		[Register("getPluginKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPluginKey_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		string GetPluginKey(string key);

		[Register("installPlugin", "(Ljava/lang/String;)Z", "GetInstallPlugin_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool InstallPlugin(string sdkPath);

		[Register("isPluginInstalled", "(Ljava/lang/String;)Z", "GetIsPluginInstalled_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool IsPluginInstalled(string pluginKey);

		[Register("jumpToBindEmail", "(Ljava/lang/String;)V", "GetJumpToBindEmail_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void JumpToBindEmail(string pluginKey);

		[Register("jumpToBindMobile", "(Ljava/lang/String;)V", "GetJumpToBindMobile_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void JumpToBindMobile(string pluginKey);

		[Register("jumpToBindQQ", "(Ljava/lang/String;)V", "GetJumpToBindQQ_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void JumpToBindQQ(string pluginKey);

		[Register("jumpToChattingUI", "(Ljava/lang/String;Ljava/lang/String;)V", "GetJumpToChattingUI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void JumpToChattingUI(string pluginKey, string clientMsgId);

		[Register("jumpToSettingView", "(Ljava/lang/String;Ljava/lang/String;)V", "GetJumpToSettingView_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void JumpToSettingView(string pluginKey, string clientMsgId);

		[Register("registerAutoMsg", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterAutoMsg_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool RegisterAutoMsg(string pluginKey, string regisIndex);

		/// <summary>
		/// RegisterPattern and RegisterQRCodePattern have identical signatures. Only the Java
		/// method name in Register tells them apart, so each name must match the Java side exactly.
		/// </summary>
		[Register("registerPattern", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)Z", "GetRegisterPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool RegisterPattern(string pluginKey, MMessage.ICallBack callBack, string identification);

		[Register("registerQRCodePattern", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)Z", "GetRegisterQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool RegisterQRCodePattern(string pluginKey, MMessage.ICallBack callBack, string identification);

		/// <summary>
		/// Release has the signature ()V and is a Java method in its own right, separate from the
		/// Dispose this interface inherits from IDisposable.
		/// </summary>
		[Register("release", "()V", "GetReleaseHandler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		void Release();

		/// <summary>
		/// The last parameter is marshalled as java/lang/Class, so callers pass a Java.Lang.Class
		/// object rather than a .NET Type.
		/// </summary>
		[Register("sendMsgNotify", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/Class;)Z", "GetSendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool SendMsgNotify(string pluginKey, string username, int msgType, string content, Java.Lang.Class cls);

		[Register("unregisterAutoMsg", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUnregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, ClassLibrary1")]
		bool UnregisterAutoMsg(string pluginKey, string regisIndex);
	}
}
