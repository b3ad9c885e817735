/*
 * Starts the app under test from a wiped state and collects what the phone shows. Start finishes
 * every foreground activity, removes the task, and clears preferences, cookies, several
 * BaseMainActivity and BaseWXEntryActivity statics and the log file. It then runs the optional
 * hook, records Mark as the current count of host events, and starts the phone. Shown and Do skip
 * Host.Events up to an offset, so they return only events after that point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Webkit;
using BaseWebView;
using Device;

namespace EnterpriseApps.Tests
{
	/// <summary>The app on the phone, as the Device starts it; each Start is a new app process.</summary>
	static class App
	{
		public static void Start (Action before = null, params string [] deviceArgs)
		{
			// Host.Foreground is read again after each Finish, so the loop ends only when no
			// activity is in the foreground.
			while (Host.Foreground != null)
				Host.Run (() => Host.Foreground.Finish ());
			Host.RemoveTask ();
			Store.Edit ().Clear ().Commit ();
			CookieManager.Instance.RemoveAllCookies (null);
			BaseMainActivity.mURL = "";
			BaseMainActivity.wxApi = null;
			BaseWXEntryActivity.Reset ();
			// These fields are private, so they are reset through reflection.
			var statics = BindingFlags.NonPublic | BindingFlags.Static;
			((List<string>) typeof (BaseMainActivity).GetField ("GoodURL", statics).GetValue (null)).Clear ();
			typeof (BaseMainActivity).GetField ("mHost", statics).SetValue (null, "");
			typeof (BaseMainActivity).GetField ("mFinalURL", statics).SetValue (null, "");
			if (Host.App != null && File.Exists (LogFile))
				File.Delete (LogFile);
			// The hook runs after the wipe, so what it sets reaches the app. Mark is taken
			// afterwards, so events the hook causes stay out of Shown.
			before?.Invoke ();
			Mark = Host.Events.Count;
			Phone.Start (deviceArgs);
		}

		public static int Mark { get; private set; }
		public static ISharedPreferences Store => Application.Context.GetSharedPreferences ("localcontext", FileCreationMode.Private);
		public static string LogFile => Path.Combine (Host.FilesDir, BaseMainActivity.mFlieNameForLog);
		public static string Log => File.ReadAllText (LogFile);

		/// <summary>What the phone showed since the app started.</summary>
		public static List<string> Shown => Host.Events.Skip (Mark).ToList ();

		/// <summary>Types the commands, and gives what the phone showed meanwhile.</summary>
		public static List<string> Do (params string [] lines)
		{
			var from = Host.Events.Count;
			foreach (var line in lines)
				Phone.Do (line);
			return Host.Events.Skip (from).ToList ();
		}
	}
}
