// Stand-in for Mono.Android's Android.Content and Android.Content.PM: contexts, intents,
// preference stores, broadcast receivers and the package manager, over the host's state.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 0x10000000,
		IncludeStoppedPackages = 0x20,
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string PackageName => Host.AppPackage;
		public virtual Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.PackageManager ();
		public virtual Context ApplicationContext => Application.Context;
		public virtual Java.IO.File FilesDir => new Java.IO.File (Host.FilesDir);
		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => new Android.Content.PM.ApplicationInfo { Flags = Host.AppDebuggable ? Android.Content.PM.ApplicationInfoFlags.Debuggable : 0 };

		/// <summary>
		/// The mode is ignored, and the store lives in memory in the host, unlike Android, which
		/// keeps preferences in a file.
		/// </summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => new SharedPreferences (Host.Preferences (name));

		public virtual void StartActivity (Intent intent) => Host.Start (intent, null);

		public virtual ComponentName StartService (Intent service)
		{
			Host.StartService (service);
			// This stub always returns null, whereas Android returns the started service's
			// ComponentName, or null when there is no such service.
			return null;
		}
	}

	/// <summary>
	/// This class is empty in the stub, unlike Android's ComponentName, which holds a package and
	/// class name; Intent keeps the class name as a string instead.
	/// </summary>
	public class ComponentName : Java.Lang.Object
	{
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		/// <summary>
		/// The context is ignored, unlike Android, which takes the component's package from it.
		/// </summary>
		public Intent (Context packageContext, Type type) { ComponentType = type; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; private set; }
		public string Package { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public List<string> Categories { get; } = new List<string> ();
		/// <summary>The class of the app's component that the intent names, if any.</summary>
		public System.Type ComponentType { get; private set; }
		/// <summary>The component named by its Java class name ("PACKAGE.wxapi.WXEntryActivity").</summary>
		public string ComponentName { get; private set; }

		public Intent AddCategory (string category) { Categories.Add (category); return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }
		public Intent SetClassName (string packageName, string className) { Package = packageName; ComponentName = className; return this; }

		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, int value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, long value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, bool value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, Java.Lang.Object value) { extras [name] = value; return this; }
		public bool HasExtra (string name) => extras.ContainsKey (name);
		public string GetStringExtra (string name) => extras.TryGetValue (name, out var v) ? v as string : null;
		public int GetIntExtra (string name, int defaultValue) => extras.TryGetValue (name, out var v) && v is int i ? i : defaultValue;
		public long GetLongExtra (string name, long defaultValue) => extras.TryGetValue (name, out var v) && v is long l ? l : defaultValue;
		public bool GetBooleanExtra (string name, bool defaultValue) => extras.TryGetValue (name, out var v) && v is bool b ? b : defaultValue;
		public IEnumerable<string> ExtraNames => extras.Keys;

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.extras [ExtraIntent] = target;
			chooser.extras [ExtraTitle] = title;
			return chooser;
		}

		public override string ToString () => "Intent { act=" + Action + (Data != null ? " dat=" + Data : "") + " }";
	}

	public interface ISharedPreferences : IJavaObject
	{
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
		IDictionary<string, object> All { get; }
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		readonly Dictionary<string, string> store;
		readonly Dictionary<string, string> pending = new Dictionary<string, string> ();
		bool clear;

		public SharedPreferences (Dictionary<string, string> store) { this.store = store; }

		public string GetString (string key, string defValue) { lock (store) return store.TryGetValue (key, out var v) ? v : defValue; }
		public IDictionary<string, object> All { get { lock (store) return store.ToDictionary (p => p.Key, p => (object) p.Value); } }
		public ISharedPreferencesEditor Edit () => new SharedPreferences (store);
		public ISharedPreferencesEditor PutString (string key, string value) { pending [key] = value; return this; }
		public ISharedPreferencesEditor Clear () { clear = true; return this; }

		public bool Commit ()
		{
			lock (store) {
				if (clear)
					store.Clear ();
				foreach (var p in pending)
					store [p.Key] = p.Value;
			}
			clear = false;
			pending.Clear ();
			// This stub always returns true, unlike Android, where Commit returns false if the
			// write to storage fails.
			return true;
		}

		/// <summary>
		/// Apply is synchronous in this stub, whereas Android's Apply updates memory at once but
		/// writes to disk in the background.
		/// </summary>
		public void Apply () => Commit ();
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void OnReceive (Context context, Intent intent);
	}

	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed class ContentValues : Java.Lang.Object
	{
		public ContentValues () { }
		internal ContentValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
	}

	[Flags]
	public enum ApplicationInfoFlags
	{
		Debuggable = 2,
	}

	/// <summary>The app's android:debuggable, from its manifest.</summary>
	public class ApplicationInfo : Java.Lang.Object
	{
		public ApplicationInfoFlags Flags { get; set; }
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			var p = Host.Package (packageName) ?? throw new NameNotFoundException (packageName);
			return new PackageInfo { PackageName = packageName, VersionName = p.Version };
		}

		public class NameNotFoundException : Exception
		{
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		/// <summary>
		/// AbsolutePath is the path as given, unlike Java, which resolves a relative path against
		/// the working directory.
		/// </summary>
		public File (string path) { AbsolutePath = path; Path = path; }
		public string AbsolutePath { get; }
		public string Path { get; }
	}
}
