// The runtime's namespaces that files of the screen machinery import (using lines) but take no
// class from: each holds only a marker here, so that the imports resolve.
namespace com.elderen.reports
{
	internal static class NamespaceMarker
	{
	}
}

namespace com.elderen.common
{
	internal static class NamespaceMarker
	{
	}
}

namespace com.elderen.diagnostics
{
	internal static class NamespaceMarker
	{
	}
}

namespace com.elderen.resources
{
	internal static class NamespaceMarker
	{
	}
}

namespace com.elderen.types
{
	internal static class NamespaceMarker
	{
	}
}

namespace com.elderen.common.interfaces
{
	internal static class NamespaceMarker
	{
	}
}

namespace com.elderen.common.classes
{
	internal static class NamespaceMarker
	{
	}
}
