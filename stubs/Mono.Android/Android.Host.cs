// Stand-in for the Android system around the app: the installed packages, the activity stack,
// the main looper, the preference stores, and one event sink for what a phone would show.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public static class Host
	{
		static readonly object gate = new object ();
		static readonly List<string> events = new List<string> ();
		static readonly Dictionary<string, (string Version, Action<Intent> Handler)> packages = new Dictionary<string, (string, Action<Intent>)> ();
		static readonly Dictionary<string, Dictionary<string, string>> preferences = new Dictionary<string, Dictionary<string, string>> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		static readonly List<Activity> stack = new List<Activity> ();
		static (Activity Activity, int RequestCode)? pendingResult;

		/// <summary>Everything the phone showed, in order.</summary>
		public static IReadOnlyList<string> Events { get { lock (gate) return events.ToList (); } }
		public static event Action<string> Shown;

		public static Assembly App { get; private set; }
		public static string AppPackage { get; private set; }
		public static bool AppDebuggable { get; private set; }
		public static string AppFolder { get; private set; }
		public static string FilesDir { get; private set; }
		public static Activity Foreground { get { lock (gate) return stack.LastOrDefault (); } }

		public static void Report (string line)
		{
			lock (gate)
				events.Add (line);
			Shown?.Invoke (line);
		}

		/// <summary>Installs the app from its assembly and the manifest beside it, with a new files folder.</summary>
		public static void InstallApp (Assembly app)
		{
			App = app;
			AppFolder = Path.GetDirectoryName (app.Location);
			var manifest = XDocument.Load (Path.Combine (AppFolder, "Properties", "AndroidManifest.xml")).Root;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			AppPackage = (string) manifest.Attribute ("package");
			AppDebuggable = (bool?) manifest.Element ("application")?.Attribute (android + "debuggable") ?? false;
			Android.Runtime.ResourceIdManager.UpdateIdValues ();
			InstallPackage (AppPackage, (string) manifest.Attribute (android + "versionName"), null);
			FilesDir = Path.Combine (Path.GetTempPath (), "phone-" + Guid.NewGuid ().ToString ("N"), "files");
			Directory.CreateDirectory (FilesDir);
			Looper.StartMain ();
		}

		public static void InstallPackage (string name, string versionName, Action<Intent> handler)
		{
			lock (gate)
				packages [name] = (versionName, handler);
		}

		internal static (string Version, Action<Intent> Handler)? Package (string name)
		{
			lock (gate)
				return packages.TryGetValue (name, out var p) ? p : ((string, Action<Intent>)?) null;
		}

		/// <summary>Starts the activity marked MainLauncher, as the launcher does.</summary>
		public static Activity Launch ()
		{
			var type = App.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			return Start (new Intent (Application.Context, type), null);
		}

		/// <summary>Runs an action on the main thread and waits until the main looper is idle and the
		/// page, which an app may choose on another thread, has been asked to load (at most a minute).</summary>
		public static void Run (Action action)
		{
			Exception error = null;
			Looper.MainLooper.Enqueue (() => { try { action (); } catch (Exception e) { error = e; } }, 0, null);
			Looper.MainLooper.WaitIdle ();
			for (var waited = 0; WebView?.Asked == false && waited < 60000; waited += 10)
				System.Threading.Thread.Sleep (10);
			Looper.MainLooper.WaitIdle ();
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
		}

		internal static Activity Start (Intent intent, int? requestCode)
		{
			var type = intent.ComponentType ?? App?.GetTypes ().FirstOrDefault (t => intent.ComponentName != null && t.GetCustomAttribute<ActivityAttribute> ()?.Name == intent.ComponentName);
			if (type == null) {
				Report (intent.Action == Intent.ActionChooser ? "chooser: " + intent.GetStringExtra (Intent.ExtraTitle) : "intent: " + intent.Action + " " + intent.Data);
				if (requestCode != null)
					pendingResult = (Foreground, requestCode.Value);
				(intent.Package != null ? Package (intent.Package)?.Handler : null)?.Invoke (intent);
				return null;
			}
			var activity = (Activity) Activator.CreateInstance (type);
			activity.Intent = intent;
			var below = Foreground;
			lock (gate)
				stack.Add (activity);
			Pause (below);
			activity.OnCreate (null);
			if (Foreground == activity) {
				Stop (below);
				Resume (activity);
			}
			return activity;
		}

		static void Pause (Activity a)
		{
			if (a == null || !a.resumed)
				return;
			a.resumed = false;
			a.OnPause ();
		}

		static void Stop (Activity a)
		{
			Pause (a);
			if (a == null || a.stopped)
				return;
			a.stopped = true;
			a.OnStop ();
		}

		static void Resume (Activity a)
		{
			if (a == null || a.resumed)
				return;
			if (a.stopped) {
				a.stopped = false;
				a.OnStart ();
			}
			a.resumed = true;
			a.OnResume ();
		}

		/// <summary>What the chooser or another app answers to StartActivityForResult.</summary>
		public static void DeliverResult (Result result, Intent data)
		{
			var pending = pendingResult;
			pendingResult = null;
			if (pending != null)
				pending.Value.Activity.OnActivityResult (pending.Value.RequestCode, result, data);
		}

		internal static void Finish (Activity activity)
		{
			bool top;
			lock (gate) {
				top = stack.LastOrDefault () == activity;
				stack.Remove (activity);
			}
			Stop (activity);
			Report ("finished: " + activity.GetType ().Name);
			if (top)
				Resume (Foreground);
		}

		/// <summary>The user leaves the app (Home) or another app comes to the front.</summary>
		public static void Background () => Stop (Foreground);

		/// <summary>The user comes back to the app.</summary>
		public static void Foregrounded () => Resume (Foreground);

		/// <summary>The page of the app: the WebView of the topmost activity that has one.</summary>
		public static Android.Webkit.WebView WebView
		{
			get {
				lock (gate)
					return stack.AsEnumerable ().Reverse ().SelectMany (a => a.views.Values).OfType<Android.Webkit.WebView> ().FirstOrDefault ();
			}
		}

		/// <summary>The user removes the app from the recent tasks.</summary>
		public static void RemoveTask ()
		{
			foreach (var s in services.Values.ToList ())
				s.OnTaskRemoved (Foreground?.Intent);
		}

		internal static void StartService (Intent intent)
		{
			Service s;
			lock (gate) {
				if (services.TryGetValue (intent.ComponentType, out s))
					s = null;
				else
					services [intent.ComponentType] = s = (Service) Activator.CreateInstance (intent.ComponentType);
			}
			s?.OnCreate ();
			(s ?? services [intent.ComponentType]).OnStartCommand (intent, 0, 1);
		}

		internal static void StopService (Service service)
		{
			lock (gate)
				services.Remove (service.GetType ());
			Report ("finished: " + service.GetType ().Name);
		}

		internal static Dictionary<string, string> Preferences (string name)
		{
			lock (gate) {
				if (!preferences.TryGetValue (name, out var store))
					preferences [name] = store = new Dictionary<string, string> ();
				return store;
			}
		}

		/// <summary>The app's layout file for a Resource.Layout id, and the Resource.Id values by name.</summary>
		internal static (string File, Func<string, int> Id) Layout (int id)
		{
			var resource = App.GetTypes ().First (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null);
			var name = resource.GetNestedType ("Layout").GetFields ().FirstOrDefault (f => f.IsLiteral && (int) f.GetRawConstantValue () == id)?.Name
				?? throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			var ids = resource.GetNestedType ("Id");
			return (Path.Combine (AppFolder, "Resources", "layout", name + ".axml"), n => (int) ids.GetField (n).GetRawConstantValue ());
		}
	}
}

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}
}
