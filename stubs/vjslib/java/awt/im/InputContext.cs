// Stand-in for the Java-on-.NET class library: java.awt.im; Windows Forms handles input methods itself, so this class only gives the imported namespace its name.
namespace java.awt.im
{
	public class InputContext
	{
		protected InputContext()
		{
		}
	}
}
