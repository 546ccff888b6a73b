/*
 * Offers a static permission assertion by integer code whose body performs no check and returns.
 */
namespace com.elderen.dotnet
{
	public class PolicyEngine
	{
		public static void  assertPermission(int i)
		{
		}
	}
}
