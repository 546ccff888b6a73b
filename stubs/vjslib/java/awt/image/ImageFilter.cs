// Stand-in for the Java-on-.NET class library: java.awt.image.ImageFilter, the base of the image filters.
namespace java.awt.image
{
	public class ImageFilter
	{
		public virtual object clone()
		{
			return MemberwiseClone();
		}
	}
}
