// The library's example: a few of its jobs, called as an app calls them, and what they give.
using System;
using System.IO;
using System.Threading;
using Android.App;
using Com.Tencent.MM.Sdk.Platformtools;

Host.Shown += line => Console.WriteLine (line);
var context = Application.Context;

Console.WriteLine ("network: " + NetStatusUtil.GetNetTypeString (context) + ", connected: " + NetStatusUtil.IsConnected (context));
TrafficStats.Update ();
Console.WriteLine ("Wi-Fi bytes received since boot: " + TrafficStats.GetWifiRx (-1));
Console.WriteLine ("\"WeChat\" vs \"wechat\" without case: " + CharSequences.CompareToIgnoreCase ("WeChat", "wechat"));
var root = Path.Combine (Path.GetTempPath (), "mmsdk-example");
Console.WriteLine ("path: " + FilePathGenerator.GenPath (root, "img_", "a1b2c3", ".jpg", FilePathGenerator.HashTypeAllMd5));
// Locks the same key twice in a row, so the two printed results show how a repeated Lock on that
// key answers.
Console.WriteLine ("lock \"example\": " + MMEntryLock.Lock ("example") + ", again: " + MMEntryLock.Lock ("example"));

var log = new TimeLogger ("Example", "timer");
var ticks = new Ticks ();
new MTimerHandler (ticks, true).StartTimer (100);
// Blocks the main program until the third tick sets Done, so the split below covers all three
// ticks.
ticks.Done.Wait ();
log.AddSplit ("3 ticks of 100 ms");
log.DumpToLog ();

sealed class Ticks : Java.Lang.Object, MTimerHandler.ICallBack
{
	int count;
	public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();

	/// <summary>
	/// Returns true after ticks one and two and false on the third, the same tick that sets Done.
	/// </summary>
	public bool OnTimerExpired ()
	{
		Console.WriteLine ("tick " + ++count);
		if (count == 3)
			Done.Set ();
		return count < 3;
	}
}
