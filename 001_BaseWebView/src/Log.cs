namespace BaseWebView
{
	public class Log
	{
		public static void WriteLog(string FlieName, string info)
		{

			if(BaseMainActivity.mUseLog)
			{
			}
		}
	}
}
