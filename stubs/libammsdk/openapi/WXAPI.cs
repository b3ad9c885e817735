// Stand-in for the Java side of the SDK's openapi: the IWXAPI object that WXAPIFactory makes,
// and SendAuth. Requests go to the WeChat app as an intent; its answer comes back as the extras
// of the intent that starts the app's WXEntryActivity.
using Android.Content;
using Java.Interop;
using com.tencent.mm.sdk.modelbase;

namespace com.tencent.mm.sdk.openapi
{
	public interface IWXAPI
	{
		bool registerApp (string appId);
		bool isWXAppInstalled ();
		bool sendReq (BaseReq req);
		bool handleIntent (Intent intent, object handler);
	}

	public static class WXAPIFactory
	{
		public static IWXAPI createWXAPI (Context context, string appId, bool checkSignature) => new WXApiImpl (context, appId);
	}

	public sealed class SendAuth
	{
		public sealed class Req : BaseReq
		{
			public string scope;
			public string state;
		}

		public sealed class Resp : BaseResp
		{
			public string token;
			public string state;
		}
	}

	sealed class WXApiImpl : IWXAPI
	{
		public const string WeChatPackage = "com.tencent.mm";
		public const string ActionSendAuth = "com.tencent.mm.openapi.SEND_AUTH";

		readonly Context context;
		readonly string appId;
		string registered;

		public WXApiImpl (Context context, string appId)
		{
			this.context = context;
			this.appId = appId;
		}

		/// <summary>Registers the app under its id; the id must be the one the API was made for.</summary>
		public bool registerApp (string appId)
		{
			if (string.IsNullOrEmpty (appId) || (this.appId != null && this.appId != appId))
				return false;
			registered = appId;
			return true;
		}

		public bool isWXAppInstalled ()
		{
			try {
				context.PackageManager.GetPackageInfo (WeChatPackage, 0);
				return true;
			} catch (Android.Content.PM.PackageManager.NameNotFoundException) {
				return false;
			}
		}

		/// <summary>Hands a sign-in request to WeChat; false when the app is not registered, WeChat is
		/// missing or the request is not one WeChat takes.</summary>
		public bool sendReq (BaseReq req)
		{
			if (registered == null || !isWXAppInstalled () || !(req is SendAuth.Req auth))
				return false;
			var intent = new Intent (ActionSendAuth).SetPackage (WeChatPackage)
				.PutExtra ("appId", registered).PutExtra ("callerPackage", context.PackageName)
				.PutExtra ("scope", auth.scope).PutExtra ("state", auth.state).PutExtra ("transaction", req.transaction);
			context.StartActivity (intent);
			return true;
		}

		/// <summary>Reads WeChat's answer from the intent into a SendAuth.Resp and gives it to the
		/// handler's onResp; false when the intent holds no answer.</summary>
		public bool handleIntent (Intent intent, object handler)
		{
			if (intent == null || handler == null || !intent.HasExtra ("errCode"))
				return false;
			var resp = new SendAuth.Resp {
				errCode = intent.GetIntExtra ("errCode", 0),
				token = intent.GetStringExtra ("token"),
				state = intent.GetStringExtra ("state"),
				transaction = intent.GetStringExtra ("transaction"),
			};
			Jvm.Call (handler, "onResp", "(Lcom/tencent/mm/sdk/modelbase/BaseResp;)V", resp);
			return true;
		}
	}
}
