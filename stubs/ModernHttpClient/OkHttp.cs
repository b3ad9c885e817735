// Stand-in for the OkHttp binding that the ModernHttpClient package holds: the request is made
// for real through HttpClient, with the connect and read timeouts that the caller sets.
using System;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Java.Util.Concurrent;

namespace OkHttp
{
	public class OkHttpClient : Java.Lang.Object
	{
		TimeSpan connectTimeout = TimeSpan.FromSeconds (10), readTimeout = TimeSpan.FromSeconds (10);

		public void SetConnectTimeout (long timeout, TimeUnit unit) => connectTimeout = TimeSpan.FromMilliseconds (unit.ToMillis (timeout));
		public void SetReadTimeout (long timeout, TimeUnit unit) => readTimeout = TimeSpan.FromMilliseconds (unit.ToMillis (timeout));
		public Call NewCall (Request request) => new Call (this, request);

		/// <summary>
		/// The whole request, body reads included, is bounded by the connect and read timeouts
		/// added together, unlike OkHttp, where the read timeout applies to each read on the
		/// socket.
		/// </summary>
		internal HttpClient Client () => new HttpClient (new SocketsHttpHandler { ConnectTimeout = connectTimeout, AllowAutoRedirect = true }) { Timeout = connectTimeout + readTimeout };
	}

	public class Request : Java.Lang.Object
	{
		Request (string url) { UrlString = url; }
		public string UrlString { get; }

		public class Builder : Java.Lang.Object
		{
			string url;
			public Builder Url (string url) { this.url = url; return this; }
			public Request Build () => new Request (url ?? throw new Java.Lang.IllegalStateException ("url == null"));
		}
	}

	public class Call : Java.Lang.Object
	{
		readonly OkHttpClient client;
		readonly Request request;
		internal Call (OkHttpClient client, Request request) { this.client = client; this.request = request; }

		/// <summary>Makes the request; a connection that fails throws as OkHttp's IOException does.</summary>
		public Response Execute ()
		{
			var http = client.Client ();
			try {
				// Every request goes out as a GET, and a Call may run more than once, unlike
				// OkHttp, which throws IllegalStateException on a second execute.
				return new Response (http.Send (new HttpRequestMessage (HttpMethod.Get, request.UrlString), HttpCompletionOption.ResponseHeadersRead), http);
			} catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is SocketException) {
				http.Dispose ();
				throw new Java.IO.IOException (e.Message);
			}
		}
	}

	/// <summary>The answer, whose body and connection stay open until the body is closed.</summary>
	public class Response : Java.Lang.Object
	{
		readonly ResponseBody body;
		readonly int code;
		internal Response (HttpResponseMessage message, HttpClient http) { code = (int) message.StatusCode; body = new ResponseBody (message, http); }
		public int Code () => code;
		public ResponseBody Body () => body;
	}

	public class ResponseBody : Java.Lang.Object
	{
		readonly HttpResponseMessage message;
		readonly HttpClient http;
		internal ResponseBody (HttpResponseMessage message, HttpClient http) { this.message = message; this.http = http; }
		public void Close ()
		{
			message.Dispose ();
			http.Dispose ();
		}
	}
}

namespace ModernHttpClient
{
	public partial class Resource
	{
		public partial class String
		{
			public static int library_name = 0;
		}
	}
}
