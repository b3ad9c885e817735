// Stand-in for the phone: installs and starts the app on the Android host stand-in, serves the
// site stand-in on each line, plays WeChat, and takes the user's actions from standard input.
using System;
using System.Linq;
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
			var lines = Option (args, "--lines", "5081").Split (',').Select (int.Parse).ToList ();
			var weChat = new WeChat ();
			var site = new Site (Option (args, "--wechat-appid", "wx5e1f0d3c2b4a6978"), weChat);
			lines.ForEach (site.Serve);

			Host.Shown += Console.WriteLine;
			Host.InstallApp (typeof (BaseWebView.MainActivity).Assembly);
			Host.InstallPackage (WeChat.Package, "8.0.0", weChat.Receive);
			Console.WriteLine ("files: " + Host.FilesDir);
			Host.Run (() => Host.Launch ());

			string line;
			while ((line = Console.ReadLine ()) != null) {
				var words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0)
					continue;
				if (words [0] == "quit")
					break;
				var arg = words.Length > 1 ? words [1].Trim () : "";
				try {
					Host.Run (() => Do (words [0], arg, weChat));
				} catch (Exception e) {
					Console.WriteLine ("crash: " + e);
				}
			}
			return 0;
		}

		static string Option (string [] args, string name, string value)
		{
			var i = Array.IndexOf (args, name);
			return i >= 0 && i + 1 < args.Length ? args [i + 1] : value;
		}

		static void Do (string command, string arg, WeChat weChat)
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
			case "wechat": weChat.Answer (arg == "allow"); break;
			case "install": Host.InstallPackage (arg, "1.0", null); break;
			case "swipe": Host.RemoveTask (); break;
			case "prefs":
				var all = Application.Context.GetSharedPreferences (arg, FileCreationMode.Private).All;
				Console.WriteLine ("prefs: " + string.Join ("; ", all.OrderBy (p => p.Key).Select (p => p.Key + "=" + p.Value)));
				break;
			case "cookies": Console.WriteLine ("cookies: " + CookieManager.Instance.GetCookie (arg)); break;
			case "show":
				Console.WriteLine ("url: " + page?.Url);
				Console.WriteLine ("user agent: " + page?.Settings.UserAgentString);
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
