// Stand-in for the Java-on-.NET class library: java.awt.image.FilteredImageSource, an image source seen through a filter.
namespace java.awt.image
{
	public class FilteredImageSource : ImageProducer
	{
		private readonly ImageProducer producer;
		private readonly ImageFilter filter;

		public FilteredImageSource(ImageProducer orig, ImageFilter imgf)
		{
			producer = orig;
			filter = imgf;
		}

		internal System.Drawing.Bitmap Produce()
		{
			System.Drawing.Bitmap bitmap = BitmapSource.Produce(producer);
			// Only an RGBImageFilter alters pixels; Java applies any ImageFilter, and others pass
			// unchanged.
			RGBImageFilter rgb = filter as RGBImageFilter;
			if (bitmap == null || rgb == null) return bitmap;
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
					bitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(rgb.filterRGB(x, y, bitmap.GetPixel(x, y).ToArgb())));
			return bitmap;
		}
	}
}
