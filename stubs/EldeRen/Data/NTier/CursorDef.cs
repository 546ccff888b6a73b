// Stand-in for the EldeRen .NET runtime: the definition of one cursor of a data-store helper (its
// name, statement, error mask and parameter list of {name, SqlDbType, size, scale}).
namespace EldeRen.Data.NTier
{
	public class CursorDef
	{
		public readonly string Name;
		public readonly string Stmt;
		public readonly GxErrorMask ErrorMask;
		public readonly object[] ParmDefs;

		public CursorDef(string name, string stmt, bool current, GxErrorMask errorMask, bool hasOutput, IDataStoreHelper parent, object[] parmDefs, int fetchSize, int cacheFrequency, bool blockRead, bool hasNested)
			: this(name, stmt, errorMask, parmDefs)
		{
		}

		public CursorDef(string name, string stmt, GxErrorMask errorMask, object[] parmDefs)
		{
			Name = name;
			Stmt = stmt;
			ErrorMask = errorMask;
			ParmDefs = parmDefs;
		}
	}
}
