/*
 * Configures the launcher activity by filling inherited fields (default URLs, an action path, log
 * settings and version-check paths) before base.OnCreate runs, and declares an entry activity
 * under a fixed Java class name.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;

[assembly: Android.Runtime.ResourceDesigner ("BaseWebView.Resource", IsApplication = true)]

namespace BaseWebView
{
	[Activity (Label = "@string/ApplicationName", MainLauncher = true, Icon = "@drawable/Icon")]
	public class MainActivity : BaseMainActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			mDefaultUrlList = new List<string> () { "http://localhost:5080", "http://localhost:5081" };
			mDefaultAction = "/";
			mSupWechat = true;
			mFlieNameForLog = "BaseWebView.log";
			mUseLog = true;
			mPathForCheckVersion = new List<string> () { "/Home/Index" };
			base.OnCreate (bundle);
		}
	}

	/// <summary>
	/// Exported lets other apps launch this activity.
	/// </summary>
	[Activity (Name = "com.basewebview.app.wxapi.WXEntryActivity", Exported = true)]
	public class WXEntryActivity : BaseWXEntryActivity
	{
	}
}
