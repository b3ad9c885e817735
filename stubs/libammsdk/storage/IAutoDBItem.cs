// Stand-in for the Java side of com.tencent.mm.sdk.storage.IAutoDBItem: the base of items kept
// in a table, and MAutoDBInfo, the description of that table (its columns and key).
namespace com.tencent.mm.sdk.storage
{
	public abstract class IAutoDBItem
	{
		public class MAutoDBInfo
		{
			public string[] columns = new string [0];
			public string primaryKey;
		}
	}
}
