// Stand-in for the Java-on-.NET class library: java.awt.im, which the code imports but takes no member from.
namespace java.awt.im
{
	internal sealed class NamespaceMarker
	{
	}
}
