/*
 * Receives WeChat SDK replies. OnCreate passes the launching intent to the shared wxApi, which
 * must already exist. A successful auth reply stores its token in CODE, which
 * BaseMainActivity.OnResume sends to the server and then clears.
 */
using Android.App;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Modelbase;
using Com.Tencent.MM.Sdk.Openapi;

namespace BaseWebView
{
	public abstract class BaseWXEntryActivity : Activity, IWXAPIEventHandler
	{
       
        public static string CODE;

		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

            BaseMainActivity.wxApi.HandleIntent(this.Intent, this);

		}

        public void OnReq(BaseReq p0)
        {
        }

        public void OnResp(BaseResp resp)
        {
            // Error code 0 is success; on any other code CODE is left as it is. Either way the
            // activity finishes.
            if(resp.MyErrCode == 0)
            {
                CODE = ((Com.Tencent.MM.Sdk.Openapi.SendAuth.Resp)resp).Token;
            }
            Finish();
        }

        public static void Reset()
        {
            CODE = null;
        }
    }
}
