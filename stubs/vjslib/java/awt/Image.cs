// Stand-in for the Java-on-.NET class library: java.awt.Image, a picture held as a System.Drawing.Bitmap.
namespace java.awt
{
	using java.awt.image;

	public class Image
	{
		public const int SCALE_DEFAULT = 1;
		public const int SCALE_FAST = 2;
		public const int SCALE_SMOOTH = 4;
		public const int SCALE_REPLICATE = 8;
		public const int SCALE_AREA_AVERAGING = 16;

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

		public virtual Image getScaledInstance(int width, int height, int hints)
		{
			if (bitmap == null) return new Image(null);
			if (width < 0) width = bitmap.Width * height / bitmap.Height;
			if (height < 0) height = bitmap.Height * width / bitmap.Width;
			return new Image(new System.Drawing.Bitmap(bitmap, System.Math.Max(width, 1), System.Math.Max(height, 1)));
		}

		public virtual void flush()
		{
		}
	}
}
