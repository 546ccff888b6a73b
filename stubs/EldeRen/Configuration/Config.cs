// Stand-in for the EldeRen .NET runtime: the program's configuration file.
namespace EldeRen.Configuration
{
	public class Config
	{
		public static string ConfigFileName;
	}
}
