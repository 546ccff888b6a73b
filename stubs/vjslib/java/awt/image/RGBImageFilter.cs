// Stand-in for the Java-on-.NET class library: java.awt.image.RGBImageFilter, a filter that maps each pixel's ARGB value.
namespace java.awt.image
{
	public abstract class RGBImageFilter : ImageFilter
	{
		protected bool canFilterIndexColorModel;

		public abstract int filterRGB(int x, int y, int rgb);
	}
}
