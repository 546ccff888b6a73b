// Stand-in for the Java-on-.NET class library: java.awt.image.ImageObserver, told when an image's data arrives.
namespace java.awt.image
{
	public interface ImageObserver
	{
		public const int WIDTH = 1;
		public const int HEIGHT = 2;
		public const int FRAMEBITS = 16;
		public const int ALLBITS = 32;
		public const int ERROR = 64;
		public const int ABORT = 128;

		bool imageUpdate(java.awt.Image img, int infoflags, int x, int y, int width, int height);
	}
}
