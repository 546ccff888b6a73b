// Stand-in for the Java-on-.NET class library: java.awt.Image, a picture held as a System.Drawing.Bitmap.
namespace java.awt
{
	using java.awt.image;

	public class Image
	{
		/// <summary>Null when the image's data could not be read: its size is then -1.</summary>
		internal System.Drawing.Bitmap bitmap;

		internal Image(System.Drawing.Bitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		public virtual int getWidth(ImageObserver observer)
		{
			return bitmap == null ? -1 : bitmap.Width;
		}

		public virtual int getHeight(ImageObserver observer)
		{
			return bitmap == null ? -1 : bitmap.Height;
		}

		public virtual Graphics getGraphics()
		{
			if (bitmap == null) return null;
			return new Graphics(System.Drawing.Graphics.FromImage(bitmap), null);
		}

		public virtual ImageProducer getSource()
		{
			return new BitmapSource(this);
		}

		public virtual void flush()
		{
		}
	}
}
