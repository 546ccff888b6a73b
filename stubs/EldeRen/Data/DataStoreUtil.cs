// Stand-in for the EldeRen .NET runtime: loads the program's data stores into a context.
using EldeRen.Application;

namespace EldeRen.Data.NTier
{
	public class DataStoreUtil
	{
		public static void LoadDataStores(IGxContext context)
		{
			context.AddDataStore(new GxDataStore("Default"));
		}
	}
}
