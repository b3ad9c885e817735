/*
 * Calls the library's platform tools through their C# bindings (GetNetType, IsCalling, SendMessage
 * and so on) on the phone that Device.Phone.Start brings up. Results are checked against this
 * machine's own state or against the events the phone showed. Context starts the phone on first
 * use, and Shown captures the events that one action adds to Host.Events. The small
 * Java.Lang.Object classes implement the library's callback interfaces and record each call's
 * thread and count. Several tests change settings, sticky broadcasts, environment variables or
 * static fields that later tests read, and set some of them back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Telephony;
using Com.Tencent.MM.Sdk.Platformtools;
using Com.Tencent.MM.Sdk.Plugin;
using Xunit;

namespace EnterpriseApps.Tests
{
	// The library's jobs, called through ClassLibrary1 by the app running on the phone.
	public class LibraryTests
	{
		/// <summary>
		/// Started lazily so that each test can use the phone without starting it itself.
		/// </summary>
		static Context Context {
			get {
				if (Host.App == null)
					Device.Phone.Start ();
				return Application.Context;
			}
		}

		/// <summary>
		/// A fresh uniquely named folder under the temp path on each call, so tests never see each
		/// other's files.
		/// </summary>
		static string TempDir () => Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "lib-" + Guid.NewGuid ().ToString ("N"))).FullName;

		/// <summary>What the phone showed while the action ran.</summary>
		static List<string> Shown (Action action)
		{
			// Takes the count before the action and skips that many afterwards, so only events
			// added while the action ran are returned.
			var from = Host.Events.Count;
			action ();
			return Host.Events.Skip (from).ToList ();
		}

		/// <summary>
		/// Serves both MTimerHandler and MAlarmHandler. Each expiry records the calling thread and
		/// releases Fired, so a test can wait for exactly that many fires.
		/// </summary>
		sealed class Callback : Java.Lang.Object, MTimerHandler.ICallBack, MAlarmHandler.ICallBack
		{
			readonly int times;
			public readonly List<Thread> Threads = new List<Thread> ();
			public readonly SemaphoreSlim Fired = new SemaphoreSlim (0);
			public Callback (int times) { this.times = times; }
			public bool OnTimerExpired ()
			{
				lock (Threads)
					Threads.Add (Thread.CurrentThread);
				Fired.Release ();
				// Returns true while fewer than times calls have happened. With times 3 the
				// answers are true, true, false, so a looping timer fires three times and then
				// stops.
				return Threads.Count < times;
			}
		}

		/// <summary>
		/// Counts how often the alarm handler asks the bumper to prepare or cancel.
		/// </summary>
		sealed class Bumper : Java.Lang.Object, MAlarmHandler.IBumper
		{
			public int Prepared, Cancelled;
			public void Prepare () => Prepared++;
			public void Cancel () => Cancelled++;
		}

		/// <summary>
		/// Records the thread that runs the background step and the reset callback, and whether the
		/// post step ran on the main thread. Done lets the test wait for the post step.
		/// </summary>
		sealed class Work : Java.Lang.Object, MMHandlerThread.IWaitWorkThread, MMHandlerThread.IResetCallback
		{
			public Thread Background, Reset;
			public bool PostedOnMain;
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
			public bool DoInBackground () { Background = Thread.CurrentThread; return true; }
			public bool OnPostExecute () { PostedOnMain = MMHandlerThread.IsMainThread; Done.Set (); return true; }
			public void Callback () => Reset = Thread.CurrentThread;
		}

		sealed class Listener : Java.Lang.Object, LBSManager.IOnLocationGotListener, PhoneStatusWatcher.IPhoneCallListener
		{
			public readonly List<string> Got = new List<string> ();
			/// <summary>
			/// Formats with the invariant culture, so the expected strings always use '.' in
			/// decimals.
			/// </summary>
			public void OnLocationGot (float lat, float lng, int acc, int source, string wifi, string tel, bool ok) => Got.Add (FormattableString.Invariant ($"{lat} {lng} {acc} {source} {ok} {tel}"));
			public void OnPhoneCall (int state) => Got.Add ("call " + state);
		}

		[Fact]
		public void CharSequencesCompareWithoutCaseAndReadAsciiBytes ()
		{
			Assert.Equal (0, CharSequences.CompareToIgnoreCase ("WeChat", "wECHAT"));
			Assert.True (CharSequences.CompareToIgnoreCase ("apple", "Banana") < 0);
			// A null sequence orders before any string.
			Assert.True (CharSequences.CompareToIgnoreCase (null, "a") < 0);
			Assert.True (CharSequences.Equals ("a", "a"));
			Assert.False (CharSequences.Equals ("a", "A"));
			var bytes = System.Text.Encoding.ASCII.GetBytes ("WeChat");
			Assert.Equal ("WeChat", CharSequences.ForAsciiBytes (bytes));
			// The second overload takes an offset and a length: from offset 2, four bytes give
			// "Chat".
			Assert.Equal ("Chat", CharSequences.ForAsciiBytes (bytes, 2, 4));
			Assert.Equal ("WeChat", System.Text.Encoding.ASCII.GetString (bytes));
			// Offset 4 plus length 9 runs past the 6 bytes, so it throws.
			Assert.Throws<Java.Lang.IndexOutOfBoundsException> (() => CharSequences.ForAsciiBytes (bytes, 4, 9));
			Assert.Throws<Java.Lang.NullPointerException> (() => CharSequences.ForAsciiBytes (null));
		}

		[Fact]
		public void FilesCopyCopiesMovesAndCopiesAssets ()
		{
			var dir = TempDir ();
			var src = Path.Combine (dir, "a.txt");
			File.WriteAllText (src, "data");
			// The missing folder "b" is created for the copy.
			Assert.True (FilesCopy.CopyFile (src, Path.Combine (dir, "b/b.txt")));
			Assert.Equal ("data", File.ReadAllText (Path.Combine (dir, "b/b.txt")));
			// With true, the source is removed afterwards, so the copy acts as a move.
			Assert.True (FilesCopy.Copy (src, Path.Combine (dir, "c.txt"), true));
			Assert.False (File.Exists (src));
			Assert.True (FilesCopy.CopyAssets (Context, "channel.ini", Path.Combine (dir, "channel.ini")));
			Assert.Equal ("CHANNEL=1007", File.ReadAllText (Path.Combine (dir, "channel.ini")).Trim ());

			// The source was moved away just before, so this copy fails.
			Assert.False (FilesCopy.CopyFile (src, Path.Combine (dir, "d.txt")));
			Assert.False (FilesCopy.CopyAssets (Context, "missing.ini", Path.Combine (dir, "e.txt")));
		}

		[Fact]
		public void FilePathGeneratorSpreadsFilesOverHashFolders ()
		{
			var root = TempDir ();
			// With HEAD_2_BYTE, the name's first two characters and next two form the folders:
			// "abcdef" goes under ab/cd. The root also gets the no-media marker file.
			Assert.Equal (root + "/ab/cd/img_abcdef.jpg", FilePathGenerator.GenPath (root, "img_", "abcdef", ".jpg", FilePathGenerator.HashTypeHead2Byte));
			Assert.True (Directory.Exists (root + "/ab/cd") && File.Exists (root + "/" + FilePathGenerator.NoMediaFilename));
			// MD5 ("abcdef") = e80b5017...
			Assert.Equal (root + "/e8/0b/abcdef", FilePathGenerator.GenPath (root, "", "abcdef", "", FilePathGenerator.HashTypeAllMd5));
			var old = TempDir ();
			File.WriteAllText (Path.Combine (old, "v_clip1.mp4"), "video");
			// The file already sits in the old folder with the same prefix, name and suffix, so it
			// is brought to the new hashed path with its content.
			var path = FilePathGenerator.DefGenPathWithOld (root, old, "v_", "clip1", ".mp4", FilePathGenerator.HashTypeHead2Byte);
			Assert.Equal (root + "/cl/ip/v_clip1.mp4", path);
			Assert.Equal ("video", File.ReadAllText (path));
			// A null name gives no path.
			Assert.Null (FilePathGenerator.GenPath (root, "", null, "", FilePathGenerator.HashTypeAllMd5));

			var values = FilePathGenerator.DIR_HASH_TYPE.Values ();
			// Values keeps declaration order, and ValueOf rejects names that are not members.
			Assert.Equal (new [] { "HEAD_2_BYTE", "ALL_MD5" }, values.Select (v => v.ToString ()));
			Assert.Same (FilePathGenerator.DIR_HASH_TYPE.AllMd5, FilePathGenerator.DIR_HASH_TYPE.ValueOf ("ALL_MD5"));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => FilePathGenerator.DIR_HASH_TYPE.ValueOf ("SHA1"));
		}

		[Fact]
		public void MTimerHandlerRepeatsWhileTheCallbackReturnsTrue ()
		{
			var looped = new Callback (3);
			// No looper is given, so the timer runs on the main looper, as the check of every
			// recorded thread shows.
			var timer = new MTimerHandler (looped, true);
			timer.StartTimer (10);
			Assert.False (timer.Stopped ());
			for (int i = 0; i < 3; i++)
				Assert.True (looped.Fired.Wait (2000));
			// No fourth fire comes, because the third call returned false.
			Assert.False (looped.Fired.Wait (100));
			Assert.True (timer.Stopped ());
			Assert.All (looped.Threads, t => Assert.Same (Looper.MainLooper.Thread, t));

			var worker = new MMHandlerThread ();
			var once = new Callback (5);
			// Not looping: it fires once on the worker's looper even though the callback would ask
			// for more.
			new MTimerHandler (worker.Looper, once, false).StartTimer (10);
			Assert.True (once.Fired.Wait (2000));
			Assert.False (once.Fired.Wait (100));
			Assert.Same (worker.Looper.Thread, once.Threads.Single ());
		}

		[Fact]
		public void TimersStoppedBeforeTheyFireDoNotFire ()
		{
			var callback = new Callback (1);
			var timer = new MTimerHandler (callback, true);
			timer.StartTimer (50);
			timer.StopTimer ();
			var alarm = new MAlarmHandler (callback, false);
			alarm.StartTimer (0);
			alarm.StopTimer ();
			// Fire with nothing due returns NextFireInterval; the stopped alarm is never run.
			Assert.Equal (MAlarmHandler.NextFireInterval, MAlarmHandler.Fire ());
			Assert.False (callback.Fired.Wait (150));
			Assert.True (timer.Stopped () && alarm.Stopped ());
			// A null callback is refused with a NullPointerException.
			Assert.Throws<Java.Lang.NullPointerException> (() => new MTimerHandler (null, true));
		}

		[Fact]
		public void MAlarmHandlerFiresWhatIsDueAndTellsTheBumper ()
		{
			var bumper = new Bumper ();
			MAlarmHandler.InitAlarmBumper (bumper);
			var later = new MAlarmHandler (new Callback (1), false);
			later.StartTimer (60000);
			var callback = new Callback (2);
			var now = new MAlarmHandler (callback, true);
			now.StartTimer (0);
			// Each StartTimer asks the bumper to prepare, one per alarm: two.
			Assert.Equal (2, bumper.Prepared);

			// Only the alarm started at 0 is due. It returns true and loops, so it is due again at
			// once, and the wait comes back as 0 or 1 ms.
			var wait = MAlarmHandler.Fire ();
			Assert.InRange (wait, 0, 1);
			Assert.False (now.Stopped ());
			// The second fire gets false from the callback, so that alarm stops. Only the 60000 ms
			// alarm remains, which gives a wait between 59000 and 60000.
			Assert.InRange (MAlarmHandler.Fire (), 59000, 60000);
			Assert.Equal (2, callback.Threads.Count);
			Assert.True (now.Stopped ());
			later.StopTimer ();
			// Stopping a pending alarm cancels once at the bumper. Nothing is left, so the next
			// Fire returns NextFireInterval.
			Assert.Equal (1, bumper.Cancelled);
			Assert.Equal (MAlarmHandler.NextFireInterval, MAlarmHandler.Fire ());
		}

		[Fact]
		public void MMHandlerThreadRunsWorkOnTheWorkerAndResultsOnTheMainThread ()
		{
			var thread = new MMHandlerThread ();
			Assert.Same (thread.Looper, thread.WorkerHandler.Looper);
			var ran = new List<(Thread, bool)> ();
			var done = new CountdownEvent (3);
			// Each run records its thread and whether it counts as the main thread, then counts
			// down. The three posts below must all run within the wait.
			Action record = () => { lock (ran) ran.Add ((Thread.CurrentThread, MMHandlerThread.IsMainThread)); done.Signal (); };
			Assert.Equal (0, thread.PostToWorker (new Java.Lang.Runnable (record)));
			MMHandlerThread.PostToMainThread (new Java.Lang.Runnable (record));
			MMHandlerThread.PostToMainThreadDelayed (new Java.Lang.Runnable (record), 20);
			Assert.True (done.Wait (2000));
			// The worker post ran on the worker's looper thread, not as main. Both main-thread
			// posts, the delayed one included, ran on the main looper.
			Assert.Contains ((thread.Looper.Thread, false), ran);
			Assert.Equal (2, ran.Count (r => r.Item1 == Looper.MainLooper.Thread && r.Item2));

			var work = new Work ();
			// The work's background step runs on the worker and its post step on the main thread.
			Assert.Equal (0, thread.PostAtFrontOfWorker (work));
			Assert.True (work.Done.Wait (2000));
			Assert.Same (thread.Looper.Thread, work.Background);
			Assert.True (work.PostedOnMain);

			var first = thread.Looper;
			// SyncReset runs the reset callback on the old looper's thread and leaves a new looper
			// in place.
			Assert.Equal (0, thread.SyncReset (work));
			Assert.Same (first.Thread, work.Reset);
			Assert.NotSame (first, thread.Looper);
			var again = new Work ();
			// Reset posts the work to the new looper.
			Assert.Equal (0, thread.Reset (again));
			Assert.True (again.Done.Wait (2000));
			Assert.Same (thread.Looper.Thread, again.Background);

			Assert.False (MMHandlerThread.IsMainThread);
			var main = MMHandlerThread.MainThreadID;
			// Marks the test thread as main; the old id is put back next, so later tests see the
			// main looper as main again.
			MMHandlerThread.SetMainThreadID (Environment.CurrentManagedThreadId);
			Assert.True (MMHandlerThread.IsMainThread);
			MMHandlerThread.MainThreadID = main;
			Assert.False (MMHandlerThread.IsMainThread);
			// A null runnable is refused with -1.
			Assert.Equal (-1, thread.PostToWorker (null));
		}

		[Fact]
		public void EntryLocksAreHeldOnceAndPropertiesKept ()
		{
			Assert.True (MMEntryLock.Lock ("upload"));
			// A held name cannot be locked again until Unlock.
			Assert.False (MMEntryLock.Lock ("upload"));
			Assert.True (MMEntryLock.IsLocked ("upload"));
			MMEntryLock.Unlock ("upload");
			Assert.False (MMEntryLock.IsLocked ("upload"));
			Assert.Throws<Java.Lang.NullPointerException> (() => MMEntryLock.Lock (null));

			SystemProperty.SetProperty ("mm.debug", "on");
			Assert.Equal ("on", SystemProperty.GetProperty ("mm.debug"));
			// Setting null removes the property, so reading it gives null.
			SystemProperty.SetProperty ("mm.debug", null);
			Assert.Null (SystemProperty.GetProperty ("mm.debug"));
			Assert.Throws<Java.Lang.NullPointerException> (() => SystemProperty.GetProperty (null));
		}

		[Fact]
		public void MMApplicationContextGivesTheAppsPackageAndPreferencePath ()
		{
			MMApplicationContext.Context = Context;
			Assert.Same (Context, MMApplicationContext.Context);
			Assert.Equal (Context.PackageName, MMApplicationContext.PackageName);
			var files = Path.GetDirectoryName (Context.FilesDir.AbsolutePath);
			// The default preference file sits in shared_prefs beside the files folder and is
			// named after the package.
			Assert.Equal (Path.Combine (files, "shared_prefs", Context.PackageName + "_preferences.xml"), MMApplicationContext.DefaultPreferencePath);
		}

		[Fact]
		public void NetStatusUtilAnswersFromThisMachinesNetwork ()
		{
			// Connected here means some non-loopback interface is up and has a unicast address.
			// Any such link counts as WIFI and never as mobile, since GetNetType only reports
			// mobile kinds for a mobile connection.
			var up = NetworkInterface.GetAllNetworkInterfaces ().Any (n => n.OperationalStatus == OperationalStatus.Up
				&& n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetIPProperties ().UnicastAddresses.Count > 0);
			Assert.Equal (up, NetStatusUtil.IsConnected (Context));
			Assert.Equal (up ? NetStatusUtil.Wifi : NetStatusUtil.NonNetwork, NetStatusUtil.GetNetType (Context));
			Assert.Equal (up ? "WIFI" : "NON_NETWORK", NetStatusUtil.GetNetTypeString (Context));
			Assert.Equal (up, NetStatusUtil.IsWifi (Context));
			Assert.False (NetStatusUtil.IsMobile (Context));
			// GuessNetSpeed gives 0 only with no network.
			Assert.Equal (up, NetStatusUtil.GuessNetSpeed (Context) > 0);
			// CMWAP is both 2G and WAP; CMNET is 2G without WAP.
			Assert.True (NetStatusUtil.Is2G (NetStatusUtil.Cmwap) && NetStatusUtil.IsWap (NetStatusUtil.Cmwap) && !NetStatusUtil.IsWap (NetStatusUtil.Cmnet));
			Assert.True (NetStatusUtil.Is3G (NetStatusUtil.Net3g) && NetStatusUtil.Is4G (NetStatusUtil.Lte) && NetStatusUtil.IsMobile (NetStatusUtil.Lte));

			// The WIFI type opens the Wi-Fi settings action.
			Assert.Contains ("intent: " + Settings.ActionWifiSettings + " ", Shown (() => NetStatusUtil.StartSettingItent (Context, NetStatusUtil.Wifi)));
			Assert.Contains (Shown (() => NetStatusUtil.DumpNetStatus (Context)), e => e.StartsWith ("log: NetStatusUtil: " + NetStatusUtil.GetNetTypeString (Context) + ", connected " + up));
			// A null context throws from the library's null check.
			Assert.Throws<Java.Lang.NullPointerException> (() => NetStatusUtil.GetNetType (null));
		}

		[Fact]
		public void NetStatusUtilReadsTheCarrierAndTheBackgroundPolicies ()
		{
			// The sticky service-state broadcast sets the operator code, which GetISPCode reads as
			// the number 46000.
			Context.SendStickyBroadcast (new Intent (TelephonyManager.ActionServiceState).PutExtra ("operator-numeric", "46000").PutExtra ("operator-alpha-long", "China Mobile"));
			Assert.Equal (46000, NetStatusUtil.GetISPCode (Context));
			Assert.Equal ("China Mobile", NetStatusUtil.GetISPName (Context));

			var cr = Context.ContentResolver;
			// Background limits are checked in order: always-finish, then background data, then
			// Wi-Fi sleep. With sleep set to never and the other two off, nothing is limited.
			Settings.Global.PutInt (cr, Settings.Global.WifiSleepPolicy, Settings.Global.WifiSleepPolicyNever);
			Assert.Equal (Settings.Global.WifiSleepPolicyNever, NetStatusUtil.GetWifiSleeepPolicy (Context));
			Assert.Equal (NetStatusUtil.TbackgroundNotLimited, NetStatusUtil.GetBackgroundLimitType (Context));
			Settings.Secure.PutInt (cr, Settings.Secure.BackgroundData, 0);
			Assert.True (NetStatusUtil.IsRestrictBacground (Context));
			Assert.Equal (NetStatusUtil.TbackgroundDataLimited, NetStatusUtil.GetBackgroundLimitType (Context));
			// With always-finish on as well as background data off, the process limit comes first
			// and still counts as limited.
			Settings.Global.PutInt (cr, Settings.Global.AlwaysFinishActivities, 1);
			Assert.True (NetStatusUtil.IsImmediatelyDestroyActivities (Context));
			Assert.True (NetStatusUtil.IsLimited (NetStatusUtil.GetBackgroundLimitType (Context)));
			// Both settings go back to their earlier values for the tests that follow.
			Settings.Global.PutInt (cr, Settings.Global.AlwaysFinishActivities, 0);
			Settings.Secure.PutInt (cr, Settings.Secure.BackgroundData, 1);
			Assert.False (NetStatusUtil.IsLimited (NetStatusUtil.TbackgroundNotLimited));

			var data = TempDir ();
			Directory.CreateDirectory (Path.Combine (data, "system"));
			// policy 1 has the reject-metered-background bit set; policy 0 does not.
			File.WriteAllText (Path.Combine (data, "system", "netpolicy.xml"), "<policy-list><uid-policy uid=\"10061\" policy=\"1\" /><uid-policy uid=\"10062\" policy=\"0\" /></policy-list>");
			// Points the policy file lookup at the temp folder; clearing it afterwards sends the
			// lookup back to /data.
			Environment.SetEnvironmentVariable ("ANDROID_DATA", data);
			Assert.True (NetStatusUtil.CheckFromXml (10061));
			Assert.False (NetStatusUtil.CheckFromXml (10062));
			Environment.SetEnvironmentVariable ("ANDROID_DATA", null);
		}

		[Fact]
		public void TrafficStatsCountsThisMachinesTrafficSinceReset ()
		{
			// Right after Reset the read counters equal the baseline, so the 512 bytes added by
			// hand are the whole count. The count shows even with no mobile interface, because
			// something was added.
			TrafficStats.Reset ();
			Assert.Equal (512, TrafficStats.UpdateMobileRx (512));
			Assert.Equal (512, TrafficStats.GetMobileRx (-1));
			TrafficStats.Update ();
			// After Update the Wi-Fi count is this machine's traffic since the reset. It is at
			// least 0 when an interface other than loopback exists; otherwise it is the default
			// -1.
			Assert.True (TrafficStats.GetWifiTx (-1) >= 0);
			TrafficStats.Reset ();
			// Reset drops what was added and sets read equal to baseline, so the count is 0.
			Assert.Equal (0, TrafficStats.GetWifiTx (0));
		}

		[Fact]
		public void LBSManagerGivesTheCachedOrAReceivedLocation ()
		{
			var cr = Context.ContentResolver;
			// With both providers off, Start reports a failure at once: -1000 for position and
			// accuracy, source 1, ok False.
			Settings.Secure.SetLocationProviderEnabled (cr, LocationManager.GpsProvider, false);
			Settings.Secure.SetLocationProviderEnabled (cr, LocationManager.NetworkProvider, false);
			var none = new Listener ();
			var lbs = new LBSManager (Context, none);
			Assert.False (lbs.IsGpsEnable || lbs.IsNetworkPrividerEnable);
			Context.SendStickyBroadcast (new Intent (TelephonyManager.ActionServiceState).PutExtra ("operator-numeric", "46001").PutExtra ("operator-alpha-long", "China Unicom"));
			// The operator code "46001" is split after its third digit, followed by the operator
			// name.
			Assert.Equal ("460,01,China Unicom", lbs.TelLocation);
			lbs.Start ();
			Assert.Equal ("-1000 -1000 -1000 1 False 460,01,China Unicom", none.Got.Single ());

			Settings.Secure.SetLocationProviderEnabled (cr, LocationManager.GpsProvider, true);
			var listener = new Listener ();
			lbs = new LBSManager (Context, listener);
			Assert.True (lbs.IsGpsEnable);
			lbs.RequestGpsUpdate ();
			var locations = (LocationManager) Context.GetSystemService (Context.LocationService);
			locations.SetTestProviderLocation (LocationManager.GpsProvider, new Location (LocationManager.GpsProvider) { Latitude = 22.5, Longitude = 113.75, Accuracy = 12 });
			// Only the first of the two GPS fixes reaches the listener; later ones wait for
			// ResetForContinueGetLocation.
			locations.SetTestProviderLocation (LocationManager.GpsProvider, new Location (LocationManager.GpsProvider) { Latitude = 23, Longitude = 114, Accuracy = 5 });
			Assert.Equal ("22.5 113.75 12 0 True 460,01,China Unicom", listener.Got.Single ());
			lbs.ResetForContinueGetLocation ();
			// A fix handed straight to OnReceive from the network provider is reported with source
			// 1, where GPS gave 0.
			lbs.OnReceive (Context, new Intent (LBSManager.FilterGps).PutExtra (LocationManager.KeyLocationChanged, new Location (LocationManager.NetworkProvider) { Latitude = 23, Longitude = 114, Accuracy = 80 }));
			Assert.Equal ("23 114 80 1 True 460,01,China Unicom", listener.Got.Last ());
			lbs.RemoveGpsUpdate ();
			lbs.ResetForContinueGetLocation ();
			// After RemoveGpsUpdate, no new fix is reported, so the count stays at 2.
			locations.SetTestProviderLocation (LocationManager.GpsProvider, new Location (LocationManager.GpsProvider) { Latitude = 1, Longitude = 2 });
			Assert.Equal (2, listener.Got.Count);

			var cached = new Listener ();
			LBSManager.SetLocationCache (30.25f, 120.5f, 40, LBSManager.MmSourceNet);
			// With a cached location, Start answers from the cache with its source and ok True,
			// and earlier listeners get nothing.
			new LBSManager (Context, cached).Start ();
			Assert.StartsWith ("30.25 120.5 40 1 True", cached.Got.Single ());
			Assert.Equal (2, listener.Got.Count);
			Assert.Throws<Java.Lang.NullPointerException> (() => new LBSManager (null, cached));
		}

		[Fact]
		public void PhoneStatusWatcherFollowsPhoneStateBroadcasts ()
		{
			Intent State (string s) => new Intent (TelephonyManager.ActionPhoneStateChanged).PutExtra (TelephonyManager.ExtraState, s);
			var watcher = new PhoneStatusWatcher ();
			var events = new List<int> ();
			// The PhoneCall event and the listener are two listeners of the same watcher.
			watcher.PhoneCall += (s, e) => events.Add (e.P0);
			var listener = new Listener ();
			watcher.AddPhoneCallListener (listener);
			watcher.Begin (Context);
			Context.SendBroadcast (State (TelephonyManager.ExtraStateRinging));
			Assert.True (PhoneStatusWatcher.IsCalling);
			// Removed after the first broadcast, so this listener hears only ringing.
			watcher.RemovePhoneCallListener (listener);
			Context.SendBroadcast (State (TelephonyManager.ExtraStateOffhook));
			Context.SendBroadcast (State (TelephonyManager.ExtraStateIdle));
			Assert.False (PhoneStatusWatcher.IsCalling);
			watcher.ClearPhoneCallListener ();
			// After the listeners are cleared, a broadcast still updates IsCalling, but no one is
			// told.
			Context.SendBroadcast (State (TelephonyManager.ExtraStateRinging));
			watcher.End ();
			// After End the receiver is unregistered, so this idle is missed and IsCalling stays
			// true from the last ringing.
			Context.SendBroadcast (State (TelephonyManager.ExtraStateIdle));
			Assert.True (PhoneStatusWatcher.IsCalling);
			// Ringing, off hook and idle map to 1, 2 and 0; the ringing sent after the clear is
			// not in the list.
			Assert.Equal (new [] { 1, 2, 0 }, events);
			Assert.Equal ("call 1", listener.Got.Single ());
		}

		[Fact]
		public void BluetoothUtilRoutesAudioToAConnectedHeadset ()
		{
			var am = (AudioManager) Context.GetSystemService (Context.AudioService);
			// StartBluetooth refuses while A2DP is off.
			Assert.False (BluetoothUtil.StartBluetooth (am));
			am.BluetoothA2dpOn = true;
			Assert.True (BluetoothUtil.StartBluetooth (am));
			Assert.True (am.BluetoothScoOn);
			Assert.Equal (Mode.InCommunication, am.Mode);
			// RegisterReceiver with a null receiver returns the sticky SCO state broadcast, whose
			// state must be 1 after the start.
			Assert.Equal (1, Context.RegisterReceiver (null, new IntentFilter (AudioManager.ActionScoAudioStateUpdated)).GetIntExtra (AudioManager.ExtraScoAudioState, -1));
			BluetoothUtil.StopBluetooth (am);
			Assert.False (am.BluetoothScoOn);
			Assert.Equal (Mode.Normal, am.Mode);
			am.BluetoothA2dpOn = false;
			Assert.Throws<Java.Lang.NullPointerException> (() => BluetoothUtil.StartBluetooth (null));
		}

		[Fact]
		public void ChannelUtilReadsTheProfileAndFormatsVersions ()
		{
			// SetupChannelId reads the asset's channel; LoadProfile then replaces it with the
			// profile's channel, update mode and market URL.
			ChannelUtil.SetupChannelId (Context);
			Assert.Equal (1007, ChannelUtil.ChannelId);
			ChannelUtil.LoadProfile (Context);
			Assert.Equal (2008, ChannelUtil.ChannelId);
			Assert.Equal (ChannelUtil.FlagUpdateNotip, ChannelUtil.UpdateMode);
			Assert.Equal ("market://details?id=com.tencent.mm", ChannelUtil.MarketURL);
			Assert.Equal ("5.2.1.4 r331", ChannelUtil.FormatVersion (Context, 0x05020104));
			// Turned off, only three parts are shown, and no context is needed. It is not turned
			// back on here.
			ChannelUtil.FullVersionInfo = false;
			Assert.Equal ("5.2.1", ChannelUtil.FormatVersion (null, 0x05020104));
		}

		[Fact]
		public void TimeLoggerDumpsItsSplitsToTheLog ()
		{
			var logger = new TimeLogger ("Sync", "contacts");
			logger.AddSplit ("read");
			logger.AddSplit ("write");
			// Keeps only this logger's lines, because other code may log during the dump.
			var lines = Shown (logger.DumpToLog).Where (e => e.StartsWith ("log: Sync: ")).ToList ();
			Assert.Equal (4, lines.Count);
			Assert.Equal ("log: Sync: contacts: begin", lines [0]);
			// A split line shows the milliseconds since the previous split, padded with spaces
			// after the label.
			Assert.Matches (@"^log: Sync: contacts:\s+\d+ ms, read$", lines [1]);
			Assert.Matches (@"^log: Sync: contacts: end, \d+ ms$", lines [3]);
			logger.Reset ("Sync", "photos");
			// After Reset there are no splits, so the end line shows the last split time, which
			// starts at 0, whatever time has passed.
			Assert.Equal (new [] { "log: Sync: photos: begin", "log: Sync: photos: end, 0 ms" }, Shown (logger.DumpToLog).Where (e => e.StartsWith ("log: Sync: ")));
		}

		[Fact]
		public void PluginMessagesAreSentConvertedAndRead ()
		{
			long id = 0;
			Assert.Contains ("intent: " + MMPluginMsg.ActionAutoMsg + " ", Shown (() => id = MMPluginMsg.SendMessage (Context, "hello")));
			// Each send takes a new client id above the one before.
			Assert.True (MMPluginMsg.SendMessage (Context, "again") > id);

			var msg = new MMPluginMsg { Content = "state=1", MsgClientId = id };
			// Converting to the extend object and back keeps the content, which travels as
			// extInfo.
			Assert.Equal ("state=1", MMPluginMsg.WXAppExtentObjectToPluginMsg (MMPluginMsg.PluginMsgToWXAppExtendObject (msg)).Content);

			var recv = new MMPluginMsg.ReceiverHelper (new Intent ().PutExtra (MMPluginMsg.Type, MMPluginMsg.TypeRecvMsg).PutExtra (MMPluginMsg.RecvMsg, "hi"));
			Assert.True (recv.IsRecvNew && !recv.IsSendRet);
			Assert.Equal ("hi", recv.MsgContent);
			// Error code, error type and message id are null when their extra is absent, and boxed
			// numbers when present.
			Assert.Null (recv.SendErrCode);
			var ret = new MMPluginMsg.ReceiverHelper (new Intent ().PutExtra (MMPluginMsg.Type, MMPluginMsg.TypeSendRet)
				.PutExtra (MMPluginMsg.SendId, id).PutExtra (MMPluginMsg.SendErrCode, -2).PutExtra (MMPluginMsg.SendErrType, 1));
			Assert.True (ret.IsSendRet);
			Assert.Equal (id, ret.SendMsgId.LongValue ());
			Assert.Equal (-2, ret.SendErrCode.IntValue ());
			Assert.Equal (1, ret.SendErrType.IntValue ());

			Assert.Throws<Java.Lang.NullPointerException> (() => new MMPluginMsg.ReceiverHelper (null));
			// A null content is refused before anything is sent.
			Assert.Throws<Java.Lang.NullPointerException> (() => MMPluginMsg.SendMessage (Context, null));
		}
	}
}
