// Stand-in for the Java side of com.tencent.mm.sdk.modelbase.BaseReq and BaseResp: the fields
// that a request and an answer carry between the app and WeChat.
namespace com.tencent.mm.sdk.modelbase
{
	public abstract class BaseReq
	{
		public string transaction;
	}

	public abstract class BaseResp
	{
		public int errCode;
		public string errStr;
		public string transaction;

		public static class ErrCode
		{
			public const int ERR_OK = 0;
			public const int ERR_USER_CANCEL = -2;
			public const int ERR_AUTH_DENIED = -4;
		}
	}
}
