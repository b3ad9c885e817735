/*
 * Hosts the app's web view. On start, a background task picks a reachable server base URL,
 * optionally sets up the WeChat SDK, then loads the start page on the UI thread. The nested web
 * view client routes navigation: some URLs go to other apps or the browser, and it also learns the
 * current host and remembers the last content URL. OnStop saves that URL with a timestamp in the
 * "localcontext" shared preferences. On the next start, ChooseURL reuses it if it is under an hour
 * old and the login cookie is still present. Most state sits in static fields that both the start
 * task and the web view callbacks read and write. File uploads go from the chrome client's
 * callback to StartActivityForResult and come back through OnActivityResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.Net;
using System.IO;

using System.Runtime;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Content;
using Android.Content.PM;
using Java.Interop;
using Com.Tencent.MM.Sdk.Openapi;
using OkHttp;
using BaseWebView;

namespace BaseWebView
{
	/// <summary>
	/// Abstract, so a subclass is the activity actually launched. The static fields below are read
	/// in OnCreate and ChooseURL, so any values a subclass gives them must be set before
	/// base.OnCreate runs.
	/// </summary>
	public abstract class BaseMainActivity: Activity
	{
		//-----------AppBaseStructureStart:此段可以讀取專案檔不可更動-----------
		IValueCallback mUploadMessage;
		/// <summary>
		/// Kept so the same intent that started MyStartedService is available to the activity.
		/// </summary>
		Intent _serviceIntent;
		/// <summary>
		/// Request code passed to StartActivityForResult and matched in OnActivityResult to
		/// recognise the file chooser's reply.
		/// </summary>
		static int FILECHOOSER_RESULTCODE = 1;

		/// <summary>
		/// Scheme and authority of the chosen server. ChooseURL probes servers only while this is
		/// empty, and CheckDefaultUrl fills it from the saved URL.
		/// </summary>
		public static string mURL = "";
		/// <summary>
		/// Last content URL navigated to. ShouldOverrideUrlLoading sets it, a LogOff page clears
		/// it, and OnStop saves it only when it is non-empty.
		/// </summary>
		static string mFinalURL = "";
		/// <summary>
		/// Path appended to mURL when the saved URL is not reused.
		/// </summary>
		public static string mDefaultAction = "";
		/// <summary>
		/// Candidate server bases. ChooseURL needs it non-null with at least one entry whenever it
		/// probes, since it reads index 0 as the fallback.
		/// </summary>
		public static List<string> mDefaultUrlList;
		/// <summary>
		/// Filled by connetionTest in the order servers answer, so index 0 is the first server that
		/// returned 200.
		/// </summary>
		static List<string> GoodURL = new List<string>();
		/// <summary>
		/// Path fetched on each candidate to test whether it responds.
		/// </summary>
		public static string mPhtoPath="/content/images/speedTest.jpg";

		/// <summary>
		/// Host of the server in use. While empty, links to other hosts are not sent outside and
		/// mFinalURL is not recorded.
		/// </summary>
		static string mHost = "";
		public static string mFirstPage="";

		/// <summary>
		/// When true, OnCreate's start task initialises the WeChat API.
		/// </summary>
		public static bool mSupWechat = false;
		/// <summary>
		/// Serialises the concurrent GoodURL.Add calls made by the probe tasks.
		/// </summary>
		static object _thisLock = new object();
		//此段小應用選單會改Log的檔名
		public static string mFlieNameForLog="";
		/// <summary>
		/// Log.WriteLog writes nothing unless this is true.
		/// </summary>
		public static bool mUseLog=false;
		//此段小應用選單會改Log的檔名
		public static string mVersion = "";
		/// <summary>
		/// Exact, case-sensitive page paths at which OnPageFinished passes mVersion to page script.
		/// </summary>
		public static List<string>  mPathForCheckVersion=new List<string>();
		/// <summary>
		/// Lower-case paths. A navigation whose lower-cased path is in this list is not remembered
		/// as mFinalURL and shows no progress dialog.
		/// </summary>
		public static List<string> mFilterPath = new List<string>() { "/", "/account/login", "/account/loginverify", "/home/speedtest", "/home/tradeagreements", "/errorhandle/timeout", "/account/logoff", "/wechat/checkwechatuserinfo", "/appwechatlogin" };

		/// <summary>
		/// Static, so it survives re-creation of the activity and is reachable from
		/// BaseWXEntryActivity and WeChatLogin. It is created at most once per process by the start
		/// task.
		/// </summary>
		public static IWXAPI wxApi;

		/// <summary>
		/// Layout, view id and background colour used by OnCreate. A subclass can replace them
		/// before OnCreate runs.
		/// </summary>
		public static int mMainID = Resource.Layout.Main;
		public static int mWebView1ID = Resource.Id.webView1;
		public static Android.Graphics.Color mWebviewBackGroundColor = Android.Graphics.Color.White;
		Android.Webkit.WebView webview;
		/// <summary>
		/// Static so the nested client can reach it. It is shown in ShouldOverrideUrlLoading and
		/// dismissed in OnPageFinished.
		/// </summary>
		public static ProgressDialog progressdialog;

		//-----------AppBaseStructureEnd-----------
		protected override void OnCreate(Bundle bundle)
		{
			Log.WriteLog(mFlieNameForLog, "開啟App");

			base.OnCreate(bundle);
			SetTheme(Android.Resource.Style.ThemeBlackNoTitleBar);
			//開啟主畫面,Main是XamarinAndroid原本的主畫面.axml檔 
			SetContentView(mMainID);

			webview = FindViewById<WebView>(mWebView1ID);
			webview.SetBackgroundColor(mWebviewBackGroundColor);
			string strUserAgent = webview.Settings.UserAgentString;
			// Pages see " UseApp" at the end of the user agent. AddWechatUserAgent can later add "
			// WXLogin" after it.
			webview.Settings.UserAgentString = strUserAgent + " UseApp";
			// Exposes MyJS to page script as window.mobilejava. Its returnValue stores the server
			// list that GetAllURL reads.
			webview.AddJavascriptInterface(new MyJS(this), "mobilejava");
			webview.Settings.JavaScriptEnabled = true;
			webview.Settings.DomStorageEnabled = true;
			webview.Settings.UseWideViewPort = true;
			//Fit to windows size
			webview.Settings.LoadWithOverviewMode = true;
			//WebView中的文字大小為標準的百分比
			webview.Settings.TextZoom = 100;

			progressdialog = new ProgressDialog(this);

			///偵錯版(debuggable)才啟用webview除錯功能
			Android.Webkit.WebView.SetWebContentsDebuggingEnabled(ApplicationInfo.Flags.HasFlag(Android.Content.PM.ApplicationInfoFlags.Debuggable));

			var info = this.PackageManager.GetPackageInfo(this.PackageName, 0);
			// mVersion is later handed to page script by OnPageFinished.
			mVersion= info.VersionName;
			FileChooserWebChromeClient fileChooserWebChromeClient =
				new FileChooserWebChromeClient((uploadMsg, acceptType, capture) =>
				{
					mUploadMessage = uploadMsg;
					Intent i = new Intent(Intent.ActionGetContent);
					i.AddCategory(Intent.CategoryOpenable);
					i.SetType("*/*");
					this.StartActivityForResult(
						Intent.CreateChooser(i, "File Chooser"),
						FILECHOOSER_RESULTCODE);
				});
			webview.SetWebChromeClient(fileChooserWebChromeClient);

			webview.SetWebViewClient(new MyWebViewClient());


			//啟用監聽程式看是否離開APP
			_serviceIntent = new Intent(this, typeof(MyStartedService));
			// The service exists so that its OnTaskRemoved can clear the saved preferences when
			// the task is removed.
			StartService(_serviceIntent);

			//選線與取得WeChatAPPID要連網,在背景執行緒做完再回UI執行緒載入頁面
			Task.Run(() =>
			{
			// ChooseURL may block on network probes, so it runs here rather than on the UI thread.
			string url = ChooseURL();

			//WeChatApi init

			if (mSupWechat)
			{
				// A wxApi left over from an earlier creation is reused, and only the user agent
				// mark is added again.
				if (wxApi != null)
				{
					if (wxApi.IsWXAppInstalled)
					{
						AddWechatUserAgent();
					}
				}
				else
				{
					try
					{

						//取得WeChatAPPID
						string URL = mURL + "/Wechat/GetWeChatAPPAppId";
						HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
						SetHttpHeader(request, "GET");
						// Timeout is 4000 ms. A failure is caught below and logged, and the page
						// still loads.
						request.Timeout = 4000;
						// GetHttpResponse returns error responses for HTTP status errors, hence
						// the status check that follows.
						HttpWebResponse response = GetHttpResponse(request);
						using (var sr = new StreamReader(response.GetResponseStream()))
						{
							string result = sr.ReadToEnd();
							// An empty body or the literal "NULL" leaves wxApi null, so WeChat
							// init is retried on the next creation.
							if (response.StatusCode == HttpStatusCode.OK && (!string.IsNullOrEmpty(result)) && (result != "NULL"))
							{
								/// 初始化一个WXAPIImplV10
								wxApi = WXAPIFactory.CreateWXAPI(this, result, false);//Get APPID from Server
							   //登录SDK
								wxApi.RegisterApp(result);

								if (wxApi.IsWXAppInstalled)
								{
									AddWechatUserAgent();
								}
							}



						}
					}
					catch (Exception ex)
					{
						Log.WriteLog(mFlieNameForLog, "WeChatApi init error:" + ex.Message);
					}
				}
			}

			// The load runs after the WeChat step, so a " WXLogin" mark added there is already in
			// the user agent for the first page.
			RunOnUiThread(() => webview.LoadUrl(url));
			});


		}
		//-----------AppBaseStructureStart:此段不可更動-----------
		protected override void OnStop()
		{

			// Saves only once a content page has been visited. The time is written with
			// DateTime.ToString and read back with DateTime.TryParse in ChooseURL.
			if (mFinalURL != "")
			{
				//檔案存取喔!!
				ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
				//準備開始修改
				ISharedPreferencesEditor editor = localcontext.Edit();
				editor.PutString("finalURL", mFinalURL);

				editor.PutString("finalTime", DateTime.Now.ToString());
				// Commit writes synchronously before the activity stops.
				editor.Commit();
			}

			base.OnStop();
		}
		protected override void OnPause()
		{
			//將視頻暫停播放
			webview.LoadUrl("javascript: if (typeof soundsMuteCtrl != 'undefined') { soundsMuteCtrl(true); }");
			base.OnPause();
		}
		protected override void OnResume()
		{
			//將視頻回復播放
			webview.LoadUrl("javascript: if (typeof soundsMuteCtrl != 'undefined' && typeof _isMuted != 'undefined' && !_isMuted) { soundsMuteCtrl(false); }");

			// CODE is set by BaseWXEntryActivity.OnResp after a WeChat login. It is sent to the
			// server once, then cleared by Reset so a later resume does not send it again.
			if (!String.IsNullOrEmpty(BaseWXEntryActivity.CODE))
			{
				webview.LoadUrl(mURL + "/Wechat/CheckWeChatUserInfo?code=" + BaseWXEntryActivity.CODE + "&type=4");
				BaseWXEntryActivity.Reset();
			}
			base.OnResume();
		}
		//此段偵測是否有App
		private static bool appInstalledOrNot(string uri)
		{
			PackageManager pm = Android.App.Application.Context.PackageManager;
			try
			{
				pm.GetPackageInfo(uri, PackageInfoFlags.Activities);
				return true;
			}
			catch (PackageManager.NameNotFoundException e)
			{
			}

			return false;
		}


		/*--------- 處理選擇檔案後的回傳-------------*/
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent intent)
		{
			if (requestCode == FILECHOOSER_RESULTCODE)
			{
				// Without a pending callback there is nothing to answer.
				if (null == mUploadMessage) return;
				// Use RESULT_OK only if you're implementing WebView inside an Activity
				mUploadMessage.OnReceiveValue(WebChromeClient.FileChooserParams.ParseResult(Convert.ToInt32(resultCode), intent));
				// Cleared so each chooser callback receives exactly one answer.
				mUploadMessage = null;
			}
		}


		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			// Back walks the web view history first and falls through to the default behaviour
			// only when there is no history.
			if ((keyCode == Keycode.Back) && webview.CanGoBack())
			{
				webview.GoBack();

				return true;


			}
			return base.OnKeyDown(keyCode, e);
		}

		/*--------- 選擇最佳線路-------------*/
		public virtual string ChooseURL()
		{
			ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
			string SaveURL = localcontext.GetString("finalURL", null);
			// many times have mile second 
			string SaveTime = localcontext.GetString("finalTime", null);
			bool Action = false;

			if (string.IsNullOrEmpty(SaveURL) || string.IsNullOrEmpty(SaveTime))
			{
				Action = true;
			}
			else
			{
				DateTime tmpdt;
				bool resultConvert = DateTime.TryParse(SaveTime, out tmpdt);
				if (!resultConvert)
				{
					Action = true;
				}
				else
				{
					// An age over 59 minutes counts as stale and wipes every saved preference,
					// including the server list.
					if ((DateTime.Now - tmpdt).TotalMinutes > 59)
					{
						ClearLocalcontext(localcontext);
						Action = true;
					}
					else
					{
						//判定是否保有權限
						string cookieString = CookieManager.Instance.GetCookie(SaveURL);
						// Reuse also needs the login cookie to still be stored for the saved URL.
						if (string.IsNullOrEmpty(cookieString) || cookieString.IndexOf(".AspNet.ApplicationCookie=") == -1)
						{
							Log.WriteLog(mFlieNameForLog, "登入權限遺失:" + SaveURL);
							ClearLocalcontext(localcontext);
							Action = true;
						}
						else
						{
							Log.WriteLog(mFlieNameForLog, "使用上一頁的資訊:" + SaveURL);
							Action = false;

						}

					}
				}
			}

			if (Action)
			{
				//需要重抓的話確客戶端的Address
				if (mURL == "")
				{
					// Blocks until GetAllURL ends. This is acceptable only because ChooseURL is
					// called from the background start task.
					Task.Run(() => GetAllURL()).Wait();
					if (GoodURL.Count > 0)
					{
						Log.WriteLog(mFlieNameForLog, "替換線路:" + GoodURL[0]);
						mURL = GoodURL[0];
					}
					else
					{
						// No server answered, so the first configured server is used.
						Log.WriteLog(mFlieNameForLog, "使用預設線路:" + mDefaultUrlList[0]);
						mURL = mDefaultUrlList[0];
					}
				}

				//失敗的話不會得到Token,流程會走到登入頁面(如有取得token則直接進首頁)
				return mURL + mDefaultAction;
			}
			else
			{
				Log.WriteLog(mFlieNameForLog, "使用上一頁的資訊:" + SaveURL);


				CheckDefaultUrl();
				CheckHost();

				return SaveURL;

			}

		}

		void CheckDefaultUrl()
		{
			if (string.IsNullOrEmpty(mURL))
			{
				ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
				string SaveURL = localcontext.GetString("finalURL", null);

				if (!string.IsNullOrEmpty(SaveURL))
				{
					Log.WriteLog(mFlieNameForLog, "加入mURL資訊:" + new Uri(SaveURL).GetLeftPart(UriPartial.Authority));
					mURL = new Uri(SaveURL).GetLeftPart(UriPartial.Authority);
				}
			}
		}

		void CheckHost()
		{
			if (string.IsNullOrEmpty(mHost))
			{
				ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
				string SaveURL = localcontext.GetString("finalURL", null);

				if (!string.IsNullOrEmpty(SaveURL))
				{
					Log.WriteLog(mFlieNameForLog, "加入Host資訊:" + new Uri(SaveURL).Host);
					mHost = new Uri(SaveURL).Host;
				}
			}
		}

		/*--------- 取得所有的網址-------------*/
		void GetAllURL()
		{
			ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
			string SaveURLList = localcontext.GetString("URLListString", null);
			if (SaveURLList != null)
			{
				string[] URLArray = SaveURLList.Split(',');
				foreach (string item in URLArray)
				{
					if (!mDefaultUrlList.Contains(item)) mDefaultUrlList.Add(item);
				}
			}
			//根據List的數量宣告Task
			int count = mDefaultUrlList.Count;
			Task[] tasks = new Task[count];
			//使List裡面的url都去測試連線速度
			for (int i = 0; i < count; i++)
			{
				string testurl = mDefaultUrlList[i];
				// The loop value is copied to testurl so each task probes its own entry.
				tasks[i] = Task.Run(() => connetionTest(testurl));
			}
			//看是否有task滿足條件，如無則等待Task
			while (GoodURL.Count == 0 && tasks.Length != 0)
			{
				Task.WaitAny(tasks);
				//每拿到一個就拿掉一個Task
				tasks = tasks.Where(c => c.Status != TaskStatus.RanToCompletion).ToArray();
			} 
		}

		/*---------測試連線-------------*/
		public void connetionTest(string testUrl)
		{
			try
			{
				Log.WriteLog(mFlieNameForLog, "測試連線: " + testUrl);
				// The random query, 0 to 10000, makes successive probe URLs differ.
				string finalTestUrl = testUrl + mPhtoPath + "?" + new Random().Next() % 10001;

				var client = new OkHttpClient();
				// Each probe allows 5 s to connect and 5 s to read. Only status 200 marks the
				// server as good.
				client.SetConnectTimeout(5, Java.Util.Concurrent.TimeUnit.Seconds);
				client.SetReadTimeout(5, Java.Util.Concurrent.TimeUnit.Seconds);
				var request = new Request.Builder()
					.Url(finalTestUrl)
					.Build();
				var response = client.NewCall(request).Execute();
				if (response.Code() == 200)
				{
					lock (_thisLock)
					{
						GoodURL.Add(testUrl);
						Log.WriteLog(mFlieNameForLog, "加入優良連線:" + testUrl);
					}
				}
				response.Body().Close();
			}
			catch (Exception ex) { }

		}



		/*---------微信登入-------------*/
		public static void WeChatLogin()
		{
			try
			{
				if (wxApi != null)
				{

					var req = new SendAuth.Req();
					req.Scope = "snsapi_userinfo";
					req.State = "wechatlogin";

					wxApi.SendReq(req);

				}

			}
			catch (Exception ex)
			{
				Log.WriteLog(mFlieNameForLog, "微信發生錯誤" + ex.Message);
			}
		}


		/// <summary>
		/// Appends " WXLogin" to whatever user agent is current.
		/// </summary>
		void AddWechatUserAgent()
		{
			string strUserAgent = webview.Settings.UserAgentString;
			webview.Settings.UserAgentString = strUserAgent + " WXLogin";
		}


		/*--------- 清掉localcontext-------------*/
		static void ClearLocalcontext(ISharedPreferences localcontext)
		{

			// Clears every key in the preferences; Apply writes asynchronously.
			ISharedPreferencesEditor editor = localcontext.Edit();
			editor.Clear();
			editor.Apply();
		}

		/*---------清掉Cookies-------------*/
		static void ClearCookies(string url)
		{
			string cookieString = CookieManager.Instance.GetCookie(url);
			CookieManager.Instance.RemoveAllCookies(null);

			if (!string.IsNullOrEmpty(cookieString))
			{
				List<String> cookievalue = cookieString.Split(';').Where(c => c.TrimStart().StartsWith("token=") || c.TrimStart().StartsWith("random=")).ToList();
				cookievalue.ForEach(c =>
				{
					CookieManager.Instance.SetCookie(url, c.Trim());
				});
			}

			// Flush persists the cookie changes to storage.
			CookieManager.Instance.Flush();

		}

		#region HttpWebRequest

		/// <summary>
		/// 设置一个HTTP请求
		/// </summary>
		/// <param name="request">HttpWebRequest类实例</param>
		/// <param name="method">HTTP请求类型</param>
		private void SetHttpHeader(HttpWebRequest request, string method)
		{
			request.Method = method;
			request.KeepAlive = false;
			// A GET with no body and no connection reuse.
			request.ContentLength = 0;
		}

		/// <summary>
		/// 获取HTTP响应
		/// </summary>
		/// <param name="request">HttpWebRequest类实例</param>
		/// <returns>HttpWebResponse类实例</returns>
		private HttpWebResponse GetHttpResponse(HttpWebRequest request)
		{
			try
			{
				request.ProtocolVersion = HttpVersion.Version11;
				request.Proxy = null;
				// Proxy is null, so the request bypasses any default proxy.
				return (HttpWebResponse)request.GetResponse();
			}
			catch (WebException ex)
			{
				// 当使用GETPOST方法获取HTTP响应时出错
				if (ex.Response != null && ex.Status == WebExceptionStatus.ProtocolError)
				{
					// For HTTP status errors the error response is returned, so the caller can
					// check StatusCode. Other WebExceptions are rethrown to the caller's catch.
					return (HttpWebResponse)ex.Response;
				}
				else
				{
					throw;
				}
			}
			catch (Exception)
			{
				// Any non-web exception yields null.
				return null;
			}
		}
		#endregion
		public class MyWebViewClient : WebViewClient
		{
			/// <summary>
			/// Returning true means the URL was handled outside the web view; false lets the web
			/// view load it.
			/// </summary>
			public override bool ShouldOverrideUrlLoading(WebView view, string url)
			{
				string tmpAbsolutePath = new System.Uri(url).AbsolutePath;
				string tmpHost = new System.Uri(url).Host;
				// On the login page the client asks page script for the server list, then clears
				// saved preferences and most cookies. The load still continues unless a later
				// branch returns true.
				if (String.Compare(tmpAbsolutePath, "/Account/Login", true) == 0)
				{
					view.LoadUrl("javascript:getURLListForAndroid()");

					ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);

					ClearLocalcontext(localcontext);
					ClearCookies(url);
				}

				// A custom-scheme link opens the matching installed app; otherwise a download page
				// opens in the browser.
				if (url.StartsWith("aggaming:"))
				{
					bool isExist = appInstalledOrNot("com.aggaming.androidapp");
					//App是否存在
					if (isExist)
					{
						Android.Net.Uri uri = Android.Net.Uri.Parse(url);
						Intent i = new Intent(Intent.ActionView, uri);
						i.SetFlags(ActivityFlags.NewTask | ActivityFlags.IncludeStoppedPackages);
						view.Context.StartActivity(i);
						return true;
					}
					else
					{
						//不存在,跳到下載地方
						Android.Net.Uri uri = Android.Net.Uri.Parse("http://agmbet.com");
						Intent i = new Intent(Intent.ActionView, uri);
						view.Context.StartActivity(i);
						return true;
					}
				}

				//判斷是否跳轉到第三方支付
				if ((String.Compare(tmpAbsolutePath, "/ThirdPartyPaymentDepositRequest/GetDepositRequestinfoWithMobile", true) == 0) || ((tmpHost != mHost)&&(mHost!="")))
				{
					Android.Net.Uri uri = Android.Net.Uri.Parse(url);
					Intent i = new Intent(Intent.ActionView, uri);
					view.Context.StartActivity(i);
					return true;
				}

				//判斷是否跳轉到外部browser
				if ((tmpAbsolutePath.IndexOf("/OpenBrowser", 0, StringComparison.CurrentCultureIgnoreCase) >= 0) || (tmpAbsolutePath.IndexOf("/ChatImages", 0, StringComparison.CurrentCultureIgnoreCase) >= 0))
				{
					Android.Net.Uri uri = Android.Net.Uri.Parse(url);
					Intent i = new Intent(Intent.ActionView, uri);
					view.Context.StartActivity(i);
					return true;
				}

				//判斷是否Wechat
				if (tmpAbsolutePath.IndexOf("/AppWeChatLogin", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
				{
					// Starts the WeChat SDK login instead of loading the page.
					WeChatLogin();
					return true;

				}
				Log.WriteLog(mFlieNameForLog, "ShouldOverrideUrlLoading:" + url);
				// mFilterPath holds lower-case paths, so the path is lowered before the lookup.
				string pathfortest = tmpAbsolutePath.ToLower();
				if (!mFilterPath.Contains(pathfortest))
				{
					// Content pages are remembered only once the host is known, and a loading
					// dialog is shown until OnPageFinished.
					if (mHost != "")
					{
						mFinalURL = url;

						progressdialog.SetMessage("读取中");
						progressdialog.Show();
					}
				}

				return false;
			}

			public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
			{

				Log.WriteLog(mFlieNameForLog, "開始頁面讀取:" + url);
				string tmpAbsolutePath = new System.Uri(url).AbsolutePath;

				// Logging off clears the remembered URL and every saved preference, so the next
				// launch probes servers again.
				if (String.Compare(tmpAbsolutePath, "/Account/LogOff", true) == 0)
				{
					mFinalURL = "";
					ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
					ISharedPreferencesEditor editor = localcontext.Edit();
					editor.Clear();
					editor.Apply();
				}
				base.OnPageStarted(view, url, favicon);
			}

			public override void OnPageFinished(WebView view, string url)
			{
				Log.WriteLog(mFlieNameForLog, "完成頁面讀取:" + url);

				// Flushing stores cookies, so ChooseURL's login cookie check can see them on the
				// next launch.
				CookieManager.Instance.Flush();
				//取得Host值
				string urlPath = new System.Uri(url).AbsolutePath;
				// mHost is learned only while empty, from the first finished page on one of these
				// paths.
				if ((mHost == "") && (urlPath == "/Home/Home" || urlPath == "/Home/Index" || (urlPath.Contains("/Account/Login")) || urlPath == "/Account/ContactCustomerService" || urlPath.StartsWith("/Bet")))
				{
					mHost = new Uri(url).Host;


				}

				// The root, speed test and timeout pages reset mHost, so it is learned again from
				// the next matching page.
				if (((urlPath == "/") || (urlPath == "/Home/SpeedTest")) || (urlPath == "/ErrorHandle/Timeout"))
				{
					mHost = "";
				}



				//測試是否要取得手機版號
				if (mPathForCheckVersion.Contains(urlPath))
				{
					// mVersion is passed as a quoted argument to the page's
					// CheckVersionForAndroid.
					view.LoadUrl("javascript:CheckVersionForAndroid('" + mVersion + "')");
				}

				// Closes the dialog opened in ShouldOverrideUrlLoading.
				progressdialog.Dismiss();

				base.OnPageFinished(view, url);
			}
		}
	}

	/// <summary>
	/// Routes both file chooser entry points to one callback given by the activity.
	/// </summary>
	internal class FileChooserWebChromeClient : WebChromeClient
	{
		/*
			3.0 -- openFileChooser(ValueCallback<Uri> uploadMsg)
			3.0+ -- openFileChooser(ValueCallback uploadMsg, String acceptType)
			4.1+ -- openFileChooser(ValueCallback<Uri> uploadMsg, String acceptType, String capture)
			*/
		Action<IValueCallback, Java.Lang.String, Java.Lang.String> callback;

		public FileChooserWebChromeClient(Action<IValueCallback, Java.Lang.String, Java.Lang.String> callback)
		{
			this.callback = callback;
		}

		/// <summary>
		/// Export makes openFileChooser visible to Java by name, which is how older web views find
		/// it, since it is not an override.
		/// </summary>
		[Export]
		public void openFileChooser(IValueCallback uploadMsg, Java.Lang.String acceptType, Java.Lang.String capture)
		{
			callback(uploadMsg, acceptType, capture);
		}


		// For Android 5.0
		public override bool OnShowFileChooser(WebView webView, IValueCallback uploadMsg, FileChooserParams fileChooserParams)
		{
			try
			{
				// This path supplies no accept type or capture value.
				callback(uploadMsg, null, null);
			}
			catch (Exception ex) { }
			// Returning true tells the web view the chooser is handled, so the callback must be
			// answered later, which OnActivityResult does.
			return true;
		}
	}
}
