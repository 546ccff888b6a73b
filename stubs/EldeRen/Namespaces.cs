// Stand-in for the EldeRen .NET runtime: namespaces the project imports but takes nothing from.
namespace EldeRen.Http
{
	internal static class Imported
	{
	}
}

namespace EldeRen.Http.Client
{
	internal static class Imported
	{
	}
}

namespace EldeRen.Mail
{
	internal static class Imported
	{
	}
}
