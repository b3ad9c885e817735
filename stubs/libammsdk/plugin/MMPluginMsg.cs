// Stand-in for the Java side of com.tencent.mm.sdk.plugin.MMPluginMsg: a plugin message (its
// content and client id). sendMessage gives the content a new client id and sends it to WeChat
// as an ACTION_AUTO_MSG intent (extras RECV_MSG, SEND_ID, RECV_PKG), which the host reports;
// ReceiverHelper reads an intent WeChat sent back: TYPE says a new message (RECV_MSG holds it)
// or the result of a send (SEND_ID, SEND_ERR_CODE, SEND_ERR_TYPE; null where absent). A
// WXAppExtendObject carries the content as its extInfo.
using System;
using System.Threading;
using Android.Content;
using com.tencent.mm.sdk.openapi;

namespace com.tencent.mm.sdk.plugin
{
	public class MMPluginMsg
	{
		public const string ACTION_AUTO_MSG = "ACTION_AUTO_MSG";
		public const string RECV_MSG = "recv_msg";
		public const string RECV_PKG = "recv_pkg";
		public const string RECV_THUMB = "recv_thumb";
		public const string SEND_ERR_CODE = "send_err_code";
		public const string SEND_ERR_TYPE = "send_err_type";
		public const string SEND_ID = "send_id";
		public const string TYPE = "type";
		public const int TYPE_SEND_RET = 1;
		public const int TYPE_RECV_MSG = 2;

		static long lastId = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		public string content;
		public long msgClientId;

		public static long sendMessage (Context context, string content)
		{
			Jar.NotNull (context, "context");
			var msg = new MMPluginMsg { content = Jar.NotNull (content, "content"), msgClientId = Interlocked.Increment (ref lastId) };
			context.StartActivity (new Intent (ACTION_AUTO_MSG).PutExtra (RECV_MSG, msg.content).PutExtra (SEND_ID, msg.msgClientId).PutExtra (RECV_PKG, context.PackageName));
			return msg.msgClientId;
		}

		public static MMPluginMsg WXAppExtentObjectToPluginMsg (WXAppExtendObject obj) => obj == null ? null : new MMPluginMsg { content = obj.extInfo };

		public static WXAppExtendObject pluginMsgToWXAppExtendObject (MMPluginMsg msg) => msg == null ? null : new WXAppExtendObject { extInfo = msg.content };

		public class ReceiverHelper
		{
			readonly Intent intent;

			public ReceiverHelper (Intent intent) { this.intent = Jar.NotNull (intent, "intent"); }

			public bool isRecvNew () => intent.GetIntExtra (TYPE, 0) == TYPE_RECV_MSG;
			public bool isSendRet () => intent.GetIntExtra (TYPE, 0) == TYPE_SEND_RET;
			public string getMsgContent () => intent.GetStringExtra (RECV_MSG);
			public object getSendErrCode () => intent.HasExtra (SEND_ERR_CODE) ? intent.GetIntExtra (SEND_ERR_CODE, 0) : null;
			public object getSendErrType () => intent.HasExtra (SEND_ERR_TYPE) ? intent.GetIntExtra (SEND_ERR_TYPE, 0) : null;
			public object getSendMsgId () => intent.HasExtra (SEND_ID) ? intent.GetLongExtra (SEND_ID, 0) : null;
		}
	}
}
