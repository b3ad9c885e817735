/*
 * Runs the whole app end to end through App. Start launches it, optionally after a setup action
 * that seeds the store or cookies, and with extra arguments such as "--lines" and a port. Do sends
 * commands ("tap URL", "home", "back", "prefs localcontext", "js ...") and returns the events
 * shown while they ran, which the tests index into. Shown and Log collect what the app displayed
 * and logged. The tests check which line the app opens on, when it reopens the last page, where
 * links go, and what the store holds afterwards.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Android.App;
using Android.Webkit;
using BaseWebView;
using Xunit;

namespace EnterpriseApps.Tests
{
	public class AppTests
	{
		/// <summary>
		/// The line the app is expected to settle on; port 5080 is tested too but is not the one
		/// picked in a default start.
		/// </summary>
		const string Line = "http://localhost:5081";

		[Fact]
		public void OpensOnTheFastestLineWithTheBridgeAndTheServiceAndLogs ()
		{
			App.Start ();
			Assert.Contains ("page finished: " + Line + "/Account/Login", App.Shown);
			Assert.False (WebView.ContentsDebuggingEnabled);
			// Only the second event that "show" gives is checked.
			Assert.EndsWith (" UseApp WXLogin", App.Do ("show") [1]);
			Assert.Contains ("測試連線: http://localhost:5080", App.Log);
			// The log must name port 5080 as tested and Line as the line switched to.
			Assert.Contains ("替換線路:" + Line, App.Log);
			Assert.Contains ("finished: MyStartedService", App.Do ("swipe"));
			// The two libraries' generated resource classes must give library_name the same id.
			Assert.Equal (BaseWebView.Resource.String.library_name, ModernHttpClient.Resource.String.library_name);
		}

		[Fact]
		public void SpeedTestsTheSavedListAndFallsBackToTheFirstLine ()
		{
			// Seeds a saved line list holding only port 5082 before launch, and mURL takes that
			// saved line.
			App.Start (() => App.Store.Edit ().PutString ("URLListString", "http://localhost:5082").Commit (), "--lines", "5082");
			Assert.Equal ("http://localhost:5082", BaseMainActivity.mURL);

			// The first line is slow: it drops each connection after 2 s. The app resumes meanwhile.
			var slow = new TcpListener (IPAddress.Loopback, 5080);
			slow.Start ();
			// Time of the first drop. MaxValue means none yet, so if nothing drops, the final
			// check still passes as long as the app resumed.
			var dropped = DateTime.MaxValue;
			new Thread (() => {
				try {
					while (true) {
						var client = slow.AcceptTcpClient ();
						new Thread (() => { Thread.Sleep (2000); client.Client.Close (0); dropped = dropped == DateTime.MaxValue ? DateTime.Now : dropped; }).Start ();
					}
				} catch (SocketException) { }
			}).Start ();
			var resumed = DateTime.MaxValue;
			// Keeps the time of the first event that runs soundsMuteCtrl(false), which the app
			// shows on coming back.
			Action<string> seen = e => { if (e.Contains ("soundsMuteCtrl(false)") && resumed == DateTime.MaxValue) resumed = DateTime.Now; };
			Host.Shown += seen;
			try {
				App.Start (null, "--lines", "5083");
			} finally {
				Host.Shown -= seen;
				slow.Stop ();
			}
			// The app came back before the slow line dropped its first connection, so the speed
			// test did not hold it up.
			Assert.True (resumed < dropped);
			Assert.Contains ("使用預設線路:http://localhost:5080", App.Log);
			Assert.Contains ("page started: http://localhost:5080/", App.Shown);
		}

		/// <summary>
		/// Reopening needs a saved time under an hour old and a sign-in cookie. At 0 minutes and
		/// signed in, the page reopens; at 60 minutes, or with no cookie, it does not.
		/// </summary>
		[Theory]
		[InlineData (0, true, true)]
		[InlineData (60, true, false)]
		[InlineData (0, false, false)]
		public void ReopensTheLastPageWithin59MinutesWhileSignedIn (int minutesAgo, bool signedIn, bool reopened)
		{
			App.Start (() => {
				// finalTime is written with DateTime.ToString in the current culture, the form the
				// app has to parse back.
				App.Store.Edit ().PutString ("finalURL", Line + "/Bet/List").PutString ("finalTime", DateTime.Now.AddMinutes (-minutesAgo).ToString ()).Commit ();
				if (signedIn)
					CookieManager.Instance.SetCookie (Line, ".AspNet.ApplicationCookie=x; path=/");
			});
			Assert.Equal (reopened, App.Shown.Contains ("page started: " + Line + "/Bet/List"));
			Assert.Equal (Line, BaseMainActivity.mURL);
			Assert.Equal (reopened, App.Do ("prefs localcontext") [0].Contains ("finalURL"));
		}

		[Fact]
		public void ABadSavedTimeChoosesTheLineAnew ()
		{
			// A finalTime that does not parse as a time makes the app start at the root page, not
			// the saved one.
			App.Start (() => App.Store.Edit ().PutString ("finalURL", Line + "/Bet/List").PutString ("finalTime", "yesterday").Commit ());
			Assert.Contains ("page started: " + Line + "/", App.Shown);
			Assert.DoesNotContain ("page started: " + Line + "/Bet/List", App.Shown);
		}

		[Fact]
		public void RoutesLinks ()
		{
			App.Start ();
			// Of these three cookies, only token and random are expected back from the "cookies"
			// command.
			CookieManager.Instance.SetCookie (Line, "token=t");
			CookieManager.Instance.SetCookie (Line, "random=r");
			CookieManager.Instance.SetCookie (Line, "other=o");
			Assert.Contains ("js: getURLListForAndroid()", App.Do ("tap " + Line + "/Account/Login"));
			Assert.Equal ("cookies: token=t; random=r", App.Do ("cookies " + Line) [0]);

			// While its package is not installed, a custom-scheme link opens a web address; once
			// the package is installed, the link itself goes out.
			Assert.Contains ("intent: android.intent.action.VIEW http://agmbet.com", App.Do ("tap aggaming://room/1"));
			Assert.Contains ("intent: android.intent.action.VIEW aggaming://room/1", App.Do ("install com.aggaming.androidapp", "tap aggaming://room/1"));
			foreach (var path in new [] { "/ThirdPartyPaymentDepositRequest/GetDepositRequestinfoWithMobile", "/OpenBrowser/a", "/Home/ChatImages/b" })
				Assert.Equal (new [] { "intent: android.intent.action.VIEW " + Line + path }, App.Do ("tap " + Line + path));
			// A different host leaves the app even on the same port.
			Assert.Equal (new [] { "intent: android.intent.action.VIEW http://127.0.0.1:5081/x" }, App.Do ("tap http://127.0.0.1:5081/x"));

			Assert.DoesNotContain ("dialog: 读取中", App.Do ("tap " + Line + "/Home/TradeAgreements"));
			Assert.Contains ("dialog: 读取中", App.Do ("tap " + Line + "/Bet/List"));
			Assert.Contains ("ShouldOverrideUrlLoading:" + Line + "/Bet/List", App.Log);
			// Going home after a navigation saves that page as finalURL.
			Assert.Contains ("finalURL=" + Line + "/Bet/List", App.Do ("home", "prefs localcontext") [1]);
		}

		[Fact]
		public void PageEventsResetTheHostClearTheStoreAndAskForTheVersion ()
		{
			App.Start ();
			Assert.Contains ("js: CheckVersionForAndroid('1.0')", App.Do ("tap " + Line + "/Account/Login?user=amy"));
			App.Do ("tap " + Line + "/Account/LogOff", "home");
			Assert.Equal ("prefs: ", App.Do ("prefs localcontext") [0]);
			App.Do ("open", "tap " + Line + "/Home/SpeedTest");
			Assert.DoesNotContain ("dialog: 读取中", App.Do ("tap " + Line + "/Bet/List"));
		}

		[Fact]
		public void TheBridgeSavesTheLineListButNotAnEmptyOne ()
		{
			App.Start ();
			// A second returnValue with no list must not overwrite the saved one.
			App.Do ("js returnValue http://a,http://b", "js returnValue");
			Assert.Equal ("prefs: URLListString=http://a,http://b", App.Do ("prefs localcontext") [0]);
		}

		[Fact]
		public void UploadsThePickedFileOrNoneWhenCancelled ()
		{
			App.Start ();
			Assert.Equal (new [] { "chooser: File Chooser", "upload: content://media/7" }, App.Do ("upload", "pick content://media/7"));
			Assert.Equal (new [] { "chooser: File Chooser", "upload: none" }, App.Do ("upload", "cancel"));
		}

		[Fact]
		public void BackGoesBackInThePageThenLeavesTheApp ()
		{
			App.Start ();
			App.Do ("tap " + Line + "/Home/Help");
			// The first back returns to the login page in the web view; the second finishes
			// MainActivity.
			Assert.Contains ("page finished: " + Line + "/Account/Login", App.Do ("back"));
			Assert.Contains ("finished: MainActivity", App.Do ("back"));
		}

		[Fact]
		public void LeavingMutesAndSavesComingBackUnmutes ()
		{
			App.Start ();
			App.Do ("tap " + Line + "/Home/Help");
			var shown = App.Do ("home", "prefs localcontext", "open");
			Assert.Equal ("js: if (typeof soundsMuteCtrl != 'undefined') { soundsMuteCtrl(true); }", shown [0]);
			Assert.StartsWith ("prefs: finalTime=", shown [1]);
			Assert.Contains ("soundsMuteCtrl(false)", shown [2]);
		}

		[Fact]
		public void RemovingTheTaskClearsTheStoreAndStopsTheService ()
		{
			App.Start ();
			App.Do ("js returnValue http://a");
			// Swiping clears the saved line list and finishes the service.
			Assert.Equal (new [] { "finished: MyStartedService", "prefs: " }, App.Do ("swipe", "prefs localcontext"));
			Assert.Contains ("OnTaskRemoved", App.Log);
		}
	}
}
