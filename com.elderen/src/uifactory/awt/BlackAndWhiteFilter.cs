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
		/// <summary>
		/// Each pixel becomes the grey of its brightness; its alpha stays.
		/// </summary>
		public override int filterRGB(int x, int y, int rgb)
		{
			int grey = (((rgb >> 16) & 0xFF) * 30 + ((rgb >> 8) & 0xFF) * 59 + (rgb & 0xFF) * 11) / 100;
			return (rgb & unchecked((int)0xFF000000)) | (grey << 16) | (grey << 8) | grey;
		}
		[JavaFlags(4227073)]public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
