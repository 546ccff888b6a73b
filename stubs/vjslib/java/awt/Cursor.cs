// Stand-in for the Java-on-.NET class library: java.awt.Cursor, the predefined mouse cursors over Windows Forms cursors.
namespace java.awt
{
	using Cursors = System.Windows.Forms.Cursors;

	public class Cursor
	{
		public const int DEFAULT_CURSOR = 0;
		public const int CROSSHAIR_CURSOR = 1;
		public const int TEXT_CURSOR = 2;
		public const int WAIT_CURSOR = 3;
		public const int SW_RESIZE_CURSOR = 4;
		public const int SE_RESIZE_CURSOR = 5;
		public const int NW_RESIZE_CURSOR = 6;
		public const int NE_RESIZE_CURSOR = 7;
		public const int N_RESIZE_CURSOR = 8;
		public const int S_RESIZE_CURSOR = 9;
		public const int W_RESIZE_CURSOR = 10;
		public const int E_RESIZE_CURSOR = 11;
		public const int HAND_CURSOR = 12;
		public const int MOVE_CURSOR = 13;

		private static readonly Cursor[] predefined = new Cursor[14];
		private readonly int type;

		public Cursor(int type)
		{
			if (type < DEFAULT_CURSOR || type > MOVE_CURSOR) throw new System.ArgumentException("illegal cursor type");
			this.type = type;
		}

		public static Cursor getPredefinedCursor(int type)
		{
			lock (predefined)
			{
				if (predefined[type] == null) predefined[type] = new Cursor(type);
				return predefined[type];
			}
		}

		public static Cursor getDefaultCursor()
		{
			return getPredefinedCursor(DEFAULT_CURSOR);
		}

		public virtual int getType()
		{
			return type;
		}

		internal System.Windows.Forms.Cursor ToForms()
		{
			switch (type)
			{
				case CROSSHAIR_CURSOR: return Cursors.Cross;
				case TEXT_CURSOR: return Cursors.IBeam;
				case WAIT_CURSOR: return Cursors.WaitCursor;
				case SW_RESIZE_CURSOR:
				case NE_RESIZE_CURSOR: return Cursors.SizeNESW;
				case SE_RESIZE_CURSOR:
				case NW_RESIZE_CURSOR: return Cursors.SizeNWSE;
				case N_RESIZE_CURSOR:
				case S_RESIZE_CURSOR: return Cursors.SizeNS;
				case W_RESIZE_CURSOR:
				case E_RESIZE_CURSOR: return Cursors.SizeWE;
				case HAND_CURSOR: return Cursors.Hand;
				case MOVE_CURSOR: return Cursors.SizeAll;
				default: return Cursors.Default;
			}
		}
	}
}
