using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	public class BlackAndWhiteFilter : java.awt.image.RGBImageFilter
	{
		public BlackAndWhiteFilter()
		{
			// Tells the AWT filter it may filter the palette of indexed-colour images instead of
			// each pixel.
			canFilterIndexColorModel = true;
		}
		[JavaFlags(4227073)]public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
