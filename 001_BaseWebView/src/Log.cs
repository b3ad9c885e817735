/*
 * Appends timestamped lines to a file in app-private storage when mUseLog is true. The lock
 * serialises writes coming from background tasks and the UI thread.
 */
using System;
using System.IO;

namespace BaseWebView
{
	public class Log
	{
		public static void WriteLog(string FlieName, string info)
		{

			if(BaseMainActivity.mUseLog)
			{
				lock (typeof(Log))
					File.AppendAllText(Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, FlieName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + info + Environment.NewLine);
			}
		}
	}
}
