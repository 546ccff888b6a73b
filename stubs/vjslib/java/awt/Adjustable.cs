// Stand-in for the Java-on-.NET class library: java.awt.Adjustable, the orientations of a value control.
namespace java.awt
{
	public interface Adjustable
	{
		public const int HORIZONTAL = 0;
		public const int VERTICAL = 1;
	}
}
