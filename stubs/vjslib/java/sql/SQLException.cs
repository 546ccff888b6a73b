// Stand-in for the Java-on-.NET class library: java.sql.SQLException.
namespace java.sql
{
	public class SQLException : java.lang.Exception
	{
		private readonly string sqlState;

		private readonly int vendorCode;

		public SQLException()
		{
		}

		public SQLException(string reason) : base(reason)
		{
		}

		public SQLException(string reason, string sqlState, int vendorCode) : base(reason)
		{
			this.sqlState = sqlState;
			this.vendorCode = vendorCode;
		}

		public virtual string getSQLState()
		{
			return sqlState;
		}

		public virtual int getErrorCode()
		{
			return vendorCode;
		}
	}
}
