// Stand-in for the Java-on-.NET class library: java.awt.image.ImageProducer, a source of pixels for an image.
namespace java.awt.image
{
	public interface ImageProducer
	{
	}

	/// <summary>
	/// The producer behind a loaded or drawn image: it hands out a copy of its bitmap.
	/// </summary>
	internal sealed class BitmapSource : ImageProducer
	{
		private readonly java.awt.Image image;

		internal BitmapSource(java.awt.Image image)
		{
			this.image = image;
		}

		internal static System.Drawing.Bitmap Produce(ImageProducer producer)
		{
			BitmapSource source = producer as BitmapSource;
			if (source != null) return source.image.bitmap == null ? null : new System.Drawing.Bitmap(source.image.bitmap);
			FilteredImageSource filtered = producer as FilteredImageSource;
			return filtered == null ? null : filtered.Produce();
		}
	}
}
