// Stand-in for Mono.Android's Android.Webkit: a WebView that fetches pages for real with
// HttpClient (cookies from the CookieManager, redirects asked of the WebViewClient), runs no
// JavaScript (a "javascript:" URL is reported as run) and keeps a history.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Webkit
{
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute
	{
	}

	public interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	public class WebSettings : Java.Lang.Object
	{
		public string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; Android 10; Phone Build/QP1A) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Chrome/83.0.4103.106 Mobile Safari/537.36";
		/// <summary>
		/// These settings are stored but never read by this stub, so pages load the same whatever
		/// they hold; on Android they change how pages run and render.
		/// </summary>
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool UseWideViewPort { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public int TextZoom { get; set; } = 100;
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
		public virtual void OnPageStarted (WebView view, string url, Android.Graphics.Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
	}

	public class WebChromeClient : Java.Lang.Object
	{
		public virtual bool OnShowFileChooser (WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;

		public abstract class FileChooserParams : Java.Lang.Object
		{
			public static Android.Net.Uri [] ParseResult (int resultCode, Intent data)
				=> resultCode == (int) Result.Ok && data?.Data != null ? new [] { data.Data } : null;
		}
	}

	public class WebView : View
	{
		static readonly HttpClient http = new HttpClient (new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false }) { Timeout = TimeSpan.FromSeconds (10) };

		readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object> ();
		readonly List<string> history = new List<string> ();
		WebViewClient client = new WebViewClient ();
		WebChromeClient chrome = new WebChromeClient ();

		public WebView (Context context) : base (context) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url => history.LastOrDefault ();

		/// <summary>Whether a debugger may inspect the app's pages.</summary>
		public static bool ContentsDebuggingEnabled { get; private set; }
		public static void SetWebContentsDebuggingEnabled (bool enabled) => ContentsDebuggingEnabled = enabled;

		internal bool Asked { get; private set; }

		public void SetWebViewClient (WebViewClient client) => this.client = client;
		public void SetWebChromeClient (WebChromeClient client) => chrome = client;
		public void AddJavascriptInterface (Java.Lang.Object obj, string interfaceName) => interfaces [interfaceName] = obj;

		/// <summary>Loads the URL once the caller has returned, on the main thread, as Android does.</summary>
		public void LoadUrl (string url)
		{
			Asked |= !url.StartsWith ("javascript:", StringComparison.Ordinal);
			new Handler (Looper.MainLooper).Post (() => Navigate (url, false, true));
		}

		public bool CanGoBack () => history.Count > 1;

		public void GoBack ()
		{
			history.RemoveAt (history.Count - 1);
			var url = history [history.Count - 1];
			history.RemoveAt (history.Count - 1);
			Navigate (url, false, true);
		}

		/// <summary>The page navigates: a tapped link asks the WebViewClient first.</summary>
		public void Tap (string url) => Navigate (url, true, true);

		/// <summary>The page calls window.NAME.METHOD(ARG) on an interface that AddJavascriptInterface added.</summary>
		public void CallJavascript (string name, string method, string arg)
		{
			var target = interfaces [name];
			var m = target.GetType ().GetMethods ().First (x => x.Name == method && x.GetCustomAttributes (typeof (JavascriptInterfaceAttribute), false).Length > 0);
			m.Invoke (target, new object [] { arg });
		}

		/// <summary>The page's file input asks for a file.</summary>
		public void ShowFileChooser (IValueCallback callback) => chrome.OnShowFileChooser (this, callback, null);

		void Navigate (string url, bool asked, bool record)
		{
			// A javascript: URL is only reported to Host and never run here, whereas Android's
			// WebView evaluates the script in the current page.
			if (url.StartsWith ("javascript:", StringComparison.Ordinal)) {
				Host.Report ("js: " + url.Substring ("javascript:".Length).Trim ());
				return;
			}
			if (asked && client.ShouldOverrideUrlLoading (this, url))
				return;
			while (true) {
				client.OnPageStarted (this, url, null);
				Host.Report ("page started: " + url);
				string target = null;
				try {
					using var request = new HttpRequestMessage (HttpMethod.Get, url);
					request.Headers.TryAddWithoutValidation ("User-Agent", Settings.UserAgentString);
					var cookie = CookieManager.Instance.GetCookie (url);
					if (!string.IsNullOrEmpty (cookie))
						request.Headers.TryAddWithoutValidation ("Cookie", cookie);
					using var response = http.Send (request);
					if (response.Headers.TryGetValues ("Set-Cookie", out var setCookies))
						foreach (var c in setCookies)
							CookieManager.Instance.SetCookie (url, c);
					if ((int) response.StatusCode >= 300 && (int) response.StatusCode < 400 && response.Headers.Location != null)
						target = new Uri (new Uri (url), response.Headers.Location).ToString ();
				} catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException) {
					Host.Report ("page error: " + url + " " + e.Message);
				}
				if (target == null)
					break;
				if (client.ShouldOverrideUrlLoading (this, target))
					return;
				url = target;
			}
			if (record)
				history.Add (url);
			client.OnPageFinished (this, url);
			Host.Report ("page finished: " + url);
		}
	}

	public sealed class CookieManager : Java.Lang.Object
	{
		sealed class Cookie
		{
			public string Host, Path, Name, Value;
		}

		readonly List<Cookie> jar = new List<Cookie> ();

		public static CookieManager Instance { get; } = new CookieManager ();

		public string GetCookie (string url)
		{
			var u = new Uri (url);
			lock (jar) {
				var found = jar.Where (c => c.Host == u.Host && u.AbsolutePath.StartsWith (c.Path, StringComparison.Ordinal)).Select (c => c.Name + "=" + c.Value).ToList ();
				return found.Count == 0 ? null : string.Join ("; ", found);
			}
		}

		/// <summary>Stores "name=value; path=/; expires=…"; an expired cookie or max-age=0 removes it.</summary>
		public void SetCookie (string url, string value)
		{
			var u = new Uri (url);
			var parts = value.Split (';').Select (p => p.Trim ()).ToList ();
			var eq = parts [0].IndexOf ('=');
			if (eq <= 0)
				return;
			var cookie = new Cookie { Host = u.Host, Path = "/", Name = parts [0].Substring (0, eq), Value = parts [0].Substring (eq + 1) };
			var expired = false;
			foreach (var p in parts.Skip (1)) {
				var kv = p.Split (new [] { '=' }, 2);
				var key = kv [0].Trim ().ToLowerInvariant ();
				var v = kv.Length > 1 ? kv [1].Trim () : "";
				// Only path, expires and max-age are read: Domain, Secure and HttpOnly are ignored
				// and cookies match on the exact host alone, unlike Android's cookie store.
				if (key == "path")
					cookie.Path = v;
				else if (key == "expires" && DateTime.TryParse (v, out var when))
					expired = when.ToUniversalTime () < DateTime.UtcNow;
				else if (key == "max-age" && int.TryParse (v, out var age))
					expired = age <= 0;
			}
			lock (jar) {
				jar.RemoveAll (c => c.Host == cookie.Host && c.Path == cookie.Path && c.Name == cookie.Name);
				if (!expired)
					jar.Add (cookie);
			}
		}

		public void RemoveAllCookies (IValueCallback callback)
		{
			lock (jar)
				jar.Clear ();
			// The callback runs at once with null here, whereas Android reports later, with a
			// Boolean, whether any cookie was removed.
			callback?.OnReceiveValue (null);
		}

		/// <summary>
		/// Does nothing here; Android's Flush writes the cookie store to persistent storage.
		/// </summary>
		public void Flush () { }
	}
}
