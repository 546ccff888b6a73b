// Stand-in for the Java-on-.NET class library: java.awt.Shape, anything with bounds.
namespace java.awt
{
	public interface Shape
	{
		Rectangle getBounds();
	}
}
