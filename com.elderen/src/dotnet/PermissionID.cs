/*
 * Integer permission codes; FILEIO and NETIO both equal 2, so code cannot tell them apart.
 */
namespace com.elderen.dotnet
{
	public class PermissionID
	{
		public const int SYSTEM = 1;
		public const int FILEIO = 2;
		public const int NETIO = 2;
	}
}
