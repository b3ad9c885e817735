/*
 * Bridge exposed to page script as mobilejava. returnValue saves a non-empty string under
 * URLListString, which GetAllURL later splits on commas to extend the server list.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Java.Interop;

namespace BaseWebView
{
	class MyJS : Java.Lang.Object
	{
		Context context;
		public MyJS(Context context)
		{
			this.context = context;
		}
		[Export]
		[Android.Webkit.JavascriptInterface]
		public void returnValue(string message)
		{
			if (!String.IsNullOrEmpty(message))
			{   //檔案存取喔!!
				ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
				//準備開始修改
				ISharedPreferencesEditor editor = localcontext.Edit();
				editor.PutString("URLListString", message);
				// Commit writes synchronously. The value is replaced on each call, not merged.
				editor.Commit();
			}
		}
	}

}
