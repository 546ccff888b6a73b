namespace com.elderen.dotnet
{
	/// <summary>
	/// The permission levels PolicyEngine.assertPermission takes.
	/// </summary>
	public class PermissionLevel
	{
		public const int LEVEL_1 = 1;
	}
}
