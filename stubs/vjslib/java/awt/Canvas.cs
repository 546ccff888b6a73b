// Stand-in for the Java-on-.NET class library: java.awt.Canvas, a blank area the program paints.
namespace java.awt
{
	public class Canvas : Component
	{
		public Canvas()
		{
		}

		public override void paint(Graphics g)
		{
			g.clearRect(0, 0, getWidth(), getHeight());
		}
	}
}
