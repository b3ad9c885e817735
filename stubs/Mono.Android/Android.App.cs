// Stand-in for Mono.Android's Android.App: activities, services, the application context and
// the progress dialog, driven by the host (Android.Host.cs) in Android's order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
		public bool Exported { get; set; }
		public string Icon { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
	}

	public class Application : Context
	{
		static Application context;
		public static Context Context => context ??= new Application ();
	}

	public class Activity : Context
	{
		internal readonly Dictionary<int, View> views = new Dictionary<int, View> ();
		internal bool resumed, stopped;

		public Intent Intent { get; set; }

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnStart () { }
		protected internal virtual void OnResume () { }
		protected internal virtual void OnPause () { }
		protected internal virtual void OnStop () { }
		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				Finish ();
				return true;
			}
			return false;
		}

		/// <summary>
		/// The theme is ignored in this stub, whereas Android's SetTheme sets the activity's base
		/// theme.
		/// </summary>
		public virtual void SetTheme (int resid) { }

		/// <summary>Inflates the app's layout: each element becomes its view, found by its android:id.</summary>
		public virtual void SetContentView (int layoutResID)
		{
			var (file, id) = Host.Layout (layoutResID);
			XNamespace android = "http://schemas.android.com/apk/res/android";
			views.Clear ();
			foreach (var e in XDocument.Load (file).Root.DescendantsAndSelf ()) {
				var name = (string) e.Attribute (android + "id");
				View view = e.Name.LocalName == "WebView" || e.Name.LocalName == "android.webkit.WebView" ? new Android.Webkit.WebView (this) : new View (this);
				if (name != null)
					views [id (name.Substring (name.IndexOf ('/') + 1))] = view;
			}
		}

		public T FindViewById<T> (int id) where T : View => views.TryGetValue (id, out var v) ? (T) v : null;

		public virtual void Finish () => Host.Finish (this);

		/// <summary>
		/// This stub always posts the action to the main looper, unlike Android, which runs it at
		/// once when called on the UI thread.
		/// </summary>
		public void RunOnUiThread (Action action) => new Handler (Looper.MainLooper).Post (action);

		public virtual void StartActivityForResult (Intent intent, int requestCode) => Host.Start (intent, requestCode);
	}

	public abstract class Service : Context
	{
		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public abstract IBinder OnBind (Intent intent);
		public virtual void OnTaskRemoved (Intent rootIntent) { }
		public void StopSelf () => Host.StopService (this);
	}

	public enum StartCommandResult { NotSticky = 2, Sticky = 1 }

	[Flags]
	public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

	public class ProgressDialog : Java.Lang.Object
	{
		string message;
		bool showing;

		/// <summary>
		/// The context is ignored here, and Show only reports the message; nothing is drawn.
		/// </summary>
		public ProgressDialog (Context context) { }

		public void SetMessage (string message) => this.message = message;

		public void Show ()
		{
			showing = true;
			Host.Report ("dialog: " + message);
		}

		public void Dismiss ()
		{
			if (!showing)
				return;
			showing = false;
			Host.Report ("dialog dismissed");
		}
	}
}
