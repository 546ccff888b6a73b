// Stand-in for the Java-on-.NET class library: java.awt.peer, which the code imports but takes no member from (a component's peer here is its Windows Forms control).
namespace java.awt.peer
{
	internal sealed class NamespaceMarker
	{
	}
}
