// Stand-in for the WeChat app on the phone (a sign-in service): it takes the SDK's sign-in
// request, comes to the front, and answers as the user says, with a code it can vouch for.
using System;
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.OS;

namespace Device
{
	public sealed class WeChat
	{
		public const string Package = "com.tencent.mm";
		const string User = "wechat-user";
		readonly ConcurrentDictionary<string, string> codes = new ConcurrentDictionary<string, string> ();
		Intent request;

		public void Receive (Intent intent)
		{
			request = intent;
			Host.Report ("wechat: sign-in request from " + intent.GetStringExtra ("callerPackage") + " (app id " + intent.GetStringExtra ("appId")
				+ ", scope " + intent.GetStringExtra ("scope") + ", state " + intent.GetStringExtra ("state") + ")");
			new Handler (Looper.MainLooper).Post (Host.Background);
		}

		/// <summary>The user allows or denies the last request; WeChat starts the app's WXEntryActivity with the answer.</summary>
		public void Answer (bool allow)
		{
			if (request == null) {
				Host.Report ("wechat: no request");
				return;
			}
			var caller = request.GetStringExtra ("callerPackage");
			var answer = new Intent ().SetClassName (caller, caller + ".wxapi.WXEntryActivity")
				.PutExtra ("state", request.GetStringExtra ("state")).PutExtra ("transaction", request.GetStringExtra ("transaction"));
			if (allow) {
				var code = Guid.NewGuid ().ToString ("N").Substring (0, 16);
				codes [code] = User;
				answer.PutExtra ("errCode", 0).PutExtra ("token", code);
				Host.Report ("wechat: allowed, code " + code);
			} else {
				answer.PutExtra ("errCode", -4);
				Host.Report ("wechat: denied");
			}
			request = null;
			Application.Context.StartActivity (answer);
		}

		/// <summary>Tells the site whose code it is; a code is good once.</summary>
		public string UserOf (string code) => code != null && codes.TryRemove (code, out var user) ? user : null;
	}
}
