// Stand-in for the Java-on-.NET class library: java.awt.Toolkit, the screen, font metrics and images from System.Drawing and Windows Forms.
namespace java.awt
{
	using java.awt.image;

	public class Toolkit
	{
		private static readonly Toolkit toolkit = new Toolkit();

		protected Toolkit()
		{
		}

		public static Toolkit getDefaultToolkit()
		{
			return toolkit;
		}

		public virtual Dimension getScreenSize()
		{
			System.Drawing.Rectangle b = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
			return new Dimension(b.Width, b.Height);
		}

		public virtual FontMetrics getFontMetrics(Font font)
		{
			return new FontMetrics(font);
		}

		/// <summary>A file that can't be read gives an image whose size is -1, as in Java.</summary>
		public virtual Image getImage(string filename)
		{
			return createImage(filename);
		}

		public virtual Image createImage(string filename)
		{
			try
			{
				using (System.Drawing.Image loaded = System.Drawing.Image.FromFile(filename)) return new Image(new System.Drawing.Bitmap(loaded));
			}
			catch (System.Exception)
			{
				return new Image(null);
			}
		}

		/// <summary>Java's bytes are signed: the data is the encoded file (bmp, gif, jpeg, png).</summary>
		public virtual Image createImage(sbyte[] imagedata)
		{
			return createImage(imagedata, 0, imagedata.Length);
		}

		public virtual Image createImage(sbyte[] imagedata, int imageoffset, int imagelength)
		{
			try
			{
				using (System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])(object)imagedata, imageoffset, imagelength))
				using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(stream))
					return new Image(new System.Drawing.Bitmap(loaded));
			}
			catch (System.Exception)
			{
				return new Image(null);
			}
		}

		public virtual Image createImage(ImageProducer producer)
		{
			return new Image(BitmapSource.Produce(producer));
		}

		public virtual void sync()
		{
		}

	}
}
