// Stand-in for the Java-on-.NET class library: java.awt.Cursor, the predefined mouse cursors over Windows Forms cursors.
namespace java.awt
{
	using Cursors = System.Windows.Forms.Cursors;

	public class Cursor
	{
		public const int DEFAULT_CURSOR = 0;
		public const int WAIT_CURSOR = 3;
		public const int N_RESIZE_CURSOR = 8;
		public const int E_RESIZE_CURSOR = 11;

		private static readonly Cursor[] predefined = new Cursor[14];
		private readonly int type;

		public Cursor(int type)
		{
			if (type < DEFAULT_CURSOR || type >= predefined.Length) throw new System.ArgumentException("illegal cursor type");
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

		public virtual int getType()
		{
			return type;
		}

		internal System.Windows.Forms.Cursor ToForms()
		{
			// Unlike Java, only these three types get their own cursor; crosshair, text and every
			// other type show the default one.
			switch (type)
			{
				case WAIT_CURSOR: return Cursors.WaitCursor;
				case N_RESIZE_CURSOR: return Cursors.SizeNS;
				case E_RESIZE_CURSOR: return Cursors.SizeWE;
				default: return Cursors.Default;
			}
		}
	}
}
