// Stand-in for the Java-on-.NET class library: namespaces the code imports but takes no member from.
namespace com.ms.vjsharp
{
	internal sealed class NamespaceMarker
	{
	}
}

namespace com.ms.vjsharp.io
{
	internal sealed class NamespaceMarker
	{
	}
}

namespace com.ms.vjsharp.util.zip
{
	internal sealed class NamespaceMarker
	{
	}
}

namespace com.ms.util
{
	internal sealed class NamespaceMarker
	{
	}
}

namespace java.applet
{
	internal sealed class NamespaceMarker
	{
	}
}
