/*
 * Started from BaseMainActivity.OnCreate and offers no binding. When the app's task is removed, it
 * clears all saved preferences, so the next launch picks a server again, and then stops itself.
 */
using Android.App;
using Android.Content;

using Android.OS;
using Android.Webkit;

namespace BaseWebView
{
	[Service]
	public  class MyStartedService : Service
	{
		public override IBinder OnBind(Intent intent)
		{
			return null;
		}
		public override void OnTaskRemoved(Intent rootIntent)
		{
			Log.WriteLog(BaseMainActivity.mFlieNameForLog, "OnTaskRemoved");
			ISharedPreferences localcontext = Android.App.Application.Context.GetSharedPreferences("localcontext", FileCreationMode.Private);
			ISharedPreferencesEditor editor = localcontext.Edit();
			editor.Clear();
			editor.Apply();

			StopSelf();
			base.OnTaskRemoved(rootIntent);
		}
	}
}
