// Stand-in for the Java side of com.tencent.mm.sdk.openapi.WXAppExtendObject: the data of an
// app message, as MMPluginMsg converts to and from it.
namespace com.tencent.mm.sdk.openapi
{
	public class WXAppExtendObject
	{
		public string extInfo;
		public string filePath;
		public byte[] fileData;
	}
}
