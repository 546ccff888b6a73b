// Stand-in for the EldeRen .NET runtime: what a program's data-store helper gives the provider
// (its cursors) and how it reads and binds the values of each one.
using EldeRen.Data.NTier.ADO;

namespace EldeRen.Data.NTier
{
	public interface IDataStoreHelper
	{
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, object[] parms);
	}

	public class DataStoreHelperBase
	{
	}
}
