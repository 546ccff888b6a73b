// Stand-in for the Java-on-.NET class library: java.awt.peer; a component's peer here is its Windows Forms control, so this interface only gives the imported namespace its name.
namespace java.awt.peer
{
	public interface ComponentPeer
	{
	}
}
