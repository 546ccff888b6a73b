// Namespaces of the Java-on-.NET library that uifactory/wfc files import but take nothing from;
// each holds one empty marker class so the imports resolve.
namespace com.microsoft.visualj.http
{
	internal static class Imported
	{
	}
}

namespace com.microsoft.visualj.security
{
	internal static class Imported
	{
	}
}

namespace com.microsoft.visualj.util
{
	internal static class Imported
	{
	}
}
