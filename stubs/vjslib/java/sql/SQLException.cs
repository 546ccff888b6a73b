// Stand-in for the Java-on-.NET class library: java.sql.SQLException.
namespace java.sql
{
	public class SQLException : java.lang.Exception
	{
		public SQLException(string reason) : base(reason)
		{
		}
	}
}
