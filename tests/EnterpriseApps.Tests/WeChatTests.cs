/*
 * Drives the app through text commands and matches the lines they print: App.Start begins each
 * test afresh, and App.Do returns what its commands printed. The static CODE and wxApi fields are
 * checked after each run.
 */
using System.Linq;
using BaseWebView;
using Xunit;

namespace EnterpriseApps.Tests
{
	public class WeChatTests
	{
		const string Line = "http://localhost:5081";

		[Fact]
		public void SignsInThroughWeChat ()
		{
			App.Start ();
			Assert.Contains ("wechat: sign-in request from com.basewebview.app (app id wx5e1f0d3c2b4a6978, scope snsapi_userinfo, state wechatlogin)", App.Do ("tap " + Line + "/AppWeChatLogin"));
			var shown = App.Do ("wechat allow", "show");
			// The code is whatever follows the allow message on the first printed line, and it
			// must reappear in the checked page URL.
			var code = shown [0].Substring ("wechat: allowed, code ".Length);
			Assert.Contains ("finished: WXEntryActivity", shown);
			Assert.Contains ("page started: " + Line + "/Wechat/CheckWeChatUserInfo?code=" + code + "&type=4", shown);
			// The second-to-last printed line holds the URL the sign-in ends on.
			Assert.Equal ("url: " + Line + "/Home/Index", shown [shown.Count - 2]);
			Assert.Null (BaseWXEntryActivity.CODE);
		}

		[Fact]
		public void ADeniedSignInKeepsNoCode ()
		{
			App.Start ();
			App.Do ("tap " + Line + "/AppWeChatLogin");
			var shown = App.Do ("wechat deny", "show");
			Assert.Contains ("finished: WXEntryActivity", shown);
			Assert.DoesNotContain (shown, s => s.Contains ("CheckWeChatUserInfo"));
			Assert.Equal ("url: " + Line + "/Account/Login", shown [shown.Count - 2]);
			Assert.Null (BaseWXEntryActivity.CODE);
		}

		[Fact]
		public void NoAppIdFromTheSiteMeansNoWeChat ()
		{
			App.Start (null, "--wechat-appid", "NULL");
			Assert.EndsWith (" UseApp", App.Do ("show") [1]);
			// With the app id set to NULL, tapping the login link prints nothing.
			Assert.Empty (App.Do ("tap " + Line + "/AppWeChatLogin"));
			Assert.Null (BaseMainActivity.wxApi);
		}
	}
}
