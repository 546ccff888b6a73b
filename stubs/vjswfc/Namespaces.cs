// Stand-in for the Java-on-.NET Windows toolkit: namespaces the project imports but takes nothing from.
namespace com.ms.wfc.api
{
	internal static class Imported
	{
	}
}

namespace com.ms.wfc.data
{
	internal static class Imported
	{
	}
}

namespace com.ms.wfc.html
{
	internal static class Imported
	{
	}
}

namespace com.ms.wfc.util
{
	internal static class Imported
	{
	}
}

namespace com.ms.wfc.util.collections
{
	internal static class Imported
	{
	}
}
