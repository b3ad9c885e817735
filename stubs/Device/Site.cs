// Stand-in for the app's web site, served on http://localhost:PORT/ for each line: sign-in by
// cookie, the speed-test image, and WeChat sign-in by a code that the WeChat stand-in issued.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Text;

namespace Device
{
	public sealed class Site
	{
		const string Cookie = ".AspNet.ApplicationCookie";
		readonly ConcurrentDictionary<string, string> sessions = new ConcurrentDictionary<string, string> ();
		readonly string weChatAppId;
		readonly WeChat weChat;

		public Site (string weChatAppId, WeChat weChat)
		{
			this.weChatAppId = weChatAppId;
			this.weChat = weChat;
		}

		public HttpListener Serve (int port)
		{
			var listener = new HttpListener ();
			listener.Prefixes.Add ("http://localhost:" + port + "/");
			listener.Start ();
			new System.Threading.Thread (() => {
				while (listener.IsListening) {
					HttpListenerContext context;
					try { context = listener.GetContext (); } catch (HttpListenerException) { break; } catch (ObjectDisposedException) { break; }
					try { Answer (context.Request, context.Response); } catch (Exception e) { Console.Error.WriteLine ("site: " + e.Message); }
					context.Response.Close ();
				}
			}) { IsBackground = true }.Start ();
			return listener;
		}

		void Answer (HttpListenerRequest request, HttpListenerResponse response)
		{
			var path = request.Url.AbsolutePath;
			var user = request.Cookies [Cookie] is Cookie c && sessions.TryGetValue (c.Value, out var u) ? u : null;
			switch (path.ToLowerInvariant ()) {
			case "/content/images/speedtest.jpg":
				Send (response, "image/jpeg", "\xFF\xD8\xFF\xD9");
				break;
			case "/":
				Redirect (response, user != null ? "/Home/Index" : "/Account/Login");
				break;
			case "/account/login":
				if (request.QueryString ["user"] is string name)
					SignIn (response, name);
				else
					Page (response, "Login");
				break;
			case "/account/logoff":
				response.AppendHeader ("Set-Cookie", Cookie + "=; expires=Thu, 01 Jan 1970 00:00:00 GMT; path=/");
				Redirect (response, "/Account/Login");
				break;
			case "/home/index":
				if (user == null)
					Redirect (response, "/Account/Login");
				else
					Page (response, "Home of " + user);
				break;
			case "/wechat/getwechatappappid":
				Send (response, "text/plain", weChatAppId);
				break;
			case "/wechat/checkwechatuserinfo":
				var weChatUser = weChat.UserOf (request.QueryString ["code"]);
				if (weChatUser == null)
					Redirect (response, "/Account/Login");
				else
					SignIn (response, weChatUser);
				break;
			default:
				Page (response, path);
				break;
			}
		}

		void SignIn (HttpListenerResponse response, string user)
		{
			var token = Guid.NewGuid ().ToString ("N");
			sessions [token] = user;
			response.AppendHeader ("Set-Cookie", Cookie + "=" + token + "; path=/");
			Redirect (response, "/Home/Index");
		}

		static void Redirect (HttpListenerResponse response, string path)
		{
			response.StatusCode = 302;
			response.RedirectLocation = path;
		}

		static void Page (HttpListenerResponse response, string title) => Send (response, "text/html", "<html><body><h1>" + WebUtility.HtmlEncode (title) + "</h1></body></html>");

		static void Send (HttpListenerResponse response, string type, string body)
		{
			var bytes = type == "image/jpeg" ? Encoding.Latin1.GetBytes (body) : Encoding.UTF8.GetBytes (body);
			response.ContentType = type;
			response.OutputStream.Write (bytes, 0, bytes.Length);
		}
	}
}
