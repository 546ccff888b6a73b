// Stand-in for the Java-on-.NET class library: java.awt.Color, an sRGB colour over System.Drawing.Color.
namespace java.awt
{
	public class Color
	{
		public static readonly Color white = new Color(255, 255, 255);
		public static readonly Color lightGray = new Color(192, 192, 192);
		public static readonly Color gray = new Color(128, 128, 128);
		public static readonly Color darkGray = new Color(64, 64, 64);
		public static readonly Color black = new Color(0, 0, 0);
		public static readonly Color red = new Color(255, 0, 0);
		public static readonly Color green = new Color(0, 255, 0);
		public static readonly Color blue = new Color(0, 0, 255);

		private readonly int value;

		public Color(int r, int g, int b)
			: this(r, g, b, 255)
		{
		}

		public Color(int r, int g, int b, int a)
		{
			value = ((a & 0xFF) << 24) | ((r & 0xFF) << 16) | ((g & 0xFF) << 8) | (b & 0xFF);
		}

		public Color(int rgb)
		{
			value = unchecked((int)0xFF000000) | rgb;
		}

		public Color(float r, float g, float b)
			: this((int)(r * 255 + 0.5), (int)(g * 255 + 0.5), (int)(b * 255 + 0.5))
		{
		}

		internal Color(System.Drawing.Color c)
			: this(c.R, c.G, c.B, c.A)
		{
		}

		public virtual int getRed()
		{
			return (value >> 16) & 0xFF;
		}

		public virtual int getGreen()
		{
			return (value >> 8) & 0xFF;
		}

		public virtual int getBlue()
		{
			return value & 0xFF;
		}

		public virtual int getRGB()
		{
			return value;
		}

		/// <summary>
		/// Each channel is divided by 0.7; a black colour becomes a dark grey so it can brighten.
		/// </summary>
		public virtual Color brighter()
		{
			int r = getRed(), g = getGreen(), b = getBlue();
			int i = (int)(1.0 / (1.0 - 0.7));
			if (r == 0 && g == 0 && b == 0) return new Color(i, i, i);
			if (r > 0 && r < i) r = i;
			if (g > 0 && g < i) g = i;
			if (b > 0 && b < i) b = i;
			return new Color(System.Math.Min((int)(r / 0.7), 255), System.Math.Min((int)(g / 0.7), 255), System.Math.Min((int)(b / 0.7), 255));
		}

		public virtual Color darker()
		{
			return new Color(System.Math.Max((int)(getRed() * 0.7), 0), System.Math.Max((int)(getGreen() * 0.7), 0), System.Math.Max((int)(getBlue() * 0.7), 0));
		}

		internal System.Drawing.Color ToDrawing()
		{
			return System.Drawing.Color.FromArgb(value);
		}

		public override bool Equals(object o)
		{
			return o is Color && ((Color)o).value == value;
		}

		public override int GetHashCode()
		{
			return value;
		}

		public override string ToString()
		{
			// The class name is written out, so a subclass prints as java.awt.Color, where AWT's
			// toString uses the runtime class name.
			return "java.awt.Color[r=" + getRed() + ",g=" + getGreen() + ",b=" + getBlue() + "]";
		}
	}
}
