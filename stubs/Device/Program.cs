// Stand-in for the phone: installs and starts the app on the Android host stand-in, serves the
// site stand-in on each line, plays WeChat, and takes the user's actions from standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;

namespace Device
{
	static class Program
	{
		static int Main (string [] args)
		{
			Host.Shown += Console.WriteLine;
			Phone.Start (args);
			string line;
			while ((line = Console.ReadLine ()) != null && line.Trim () != "quit")
				Phone.Do (line);
			return 0;
		}
	}

	/// <summary>The phone, shared by the Device's command line and the tests.</summary>
	public static class Phone
	{
		public static readonly WeChat WeChat = new WeChat ();
		static readonly List<HttpListener> served = new List<HttpListener> ();

		/// <summary>Serves the site on each of --lines (default 5081), installs the app and WeChat, and
		/// starts the app's launcher activity.</summary>
		public static void Start (params string [] args)
		{
			served.ForEach (l => l.Stop ());
			served.Clear ();
			var site = new Site (Option (args, "--wechat-appid", "wx5e1f0d3c2b4a6978"), WeChat);
			served.AddRange (Option (args, "--lines", "5081").Split (',').Select (p => site.Serve (int.Parse (p))));
			if (Host.App == null)
				Host.InstallApp (typeof (BaseWebView.MainActivity).Assembly);
			Host.InstallPackage (WeChat.Package, "8.0.0", WeChat.Receive);
			Host.Report ("files: " + Host.FilesDir);
			Host.Run (() => Host.Launch ());
		}

		static string Option (string [] args, string name, string value)
		{
			var i = Array.IndexOf (args, name);
			return i >= 0 && i + 1 < args.Length ? args [i + 1] : value;
		}

		/// <summary>Does what the user typed, and waits until the app has done with it.</summary>
		public static void Do (string line)
		{
			var words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return;
			try {
				Host.Run (() => Do (words [0], words.Length > 1 ? words [1].Trim () : ""));
			} catch (Exception e) {
				Host.Report ("crash: " + e);
			}
		}

		static void Do (string command, string arg)
		{
			var page = Host.WebView;
			switch (command) {
			case "tap": page.Tap (arg); break;
			case "back": Host.Foreground?.OnKeyDown (Keycode.Back, new KeyEvent ()); break;
			case "home": Host.Background (); break;
			case "open": Host.Foregrounded (); break;
			case "relaunch":
				Host.Foreground?.Finish ();
				Host.Launch ();
				break;
			case "js":
				var call = arg.Split (' ', 2);
				page.CallJavascript ("mobilejava", call [0], call.Length > 1 ? call [1] : "");
				break;
			case "upload": page.ShowFileChooser (new Upload ()); break;
			case "pick": Host.DeliverResult (Result.Ok, new Intent { Data = Android.Net.Uri.Parse (arg) }); break;
			case "cancel": Host.DeliverResult (Result.Canceled, null); break;
			case "wechat": WeChat.Answer (arg == "allow"); break;
			case "install": Host.InstallPackage (arg, "1.0", null); break;
			case "swipe": Host.RemoveTask (); break;
			case "prefs":
				var all = Application.Context.GetSharedPreferences (arg, FileCreationMode.Private).All;
				Host.Report ("prefs: " + string.Join ("; ", all.OrderBy (p => p.Key).Select (p => p.Key + "=" + p.Value)));
				break;
			case "cookies": Host.Report ("cookies: " + CookieManager.Instance.GetCookie (arg)); break;
			case "show":
				Host.Report ("url: " + page?.Url);
				Host.Report ("user agent: " + page?.Settings.UserAgentString);
				break;
			default: Console.Error.WriteLine ("unknown command: " + command); break;
			}
		}

		/// <summary>The page's file input, which gets the files the chooser gives.</summary>
		sealed class Upload : Java.Lang.Object, IValueCallback
		{
			public void OnReceiveValue (Java.Lang.Object value)
			{
				var uris = value == null ? null : (object []) Java.Interop.Jvm.Deref (value.Handle);
				Host.Report ("upload: " + (uris == null ? "none" : string.Join (", ", uris)));
			}
		}
	}
}
