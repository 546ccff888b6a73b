// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui constant classes (keys, docking, dialog results, borders, window states).
using SWF = System.Windows.Forms;

namespace com.ms.wfc.ui
{
	/// <summary>Key codes and modifier bits; they are the Windows Forms key values.</summary>
	public class Key
	{
		public const int KEY_CODE = 0xFFFF;
		public const int MODIFIERS = unchecked((int) 0xFFFF0000);
		public const int BACK = 8;
		public const int TAB = 9;
		public const int RETURN = 13;
		public const int ENTER = 13;
		public const int ESCAPE = 27;
		public const int SPACE = 32;
		public const int END = 35;
		public const int HOME = 36;
		public const int LEFT = 37;
		public const int UP = 38;
		public const int RIGHT = 39;
		public const int DOWN = 40;
		public const int INSERT = 45;
		public const int DELETE = 46;
		/// <summary>
		/// Among the function keys this stub names only F1 to F5 and F10, and it names no letter or
		/// digit keys. The toolkit's Key names those keys as well.
		/// </summary>
		public const int F1 = 112;
		public const int F2 = 113;
		public const int F3 = 114;
		public const int F4 = 115;
		public const int F5 = 116;
		public const int F10 = 121;
		public const int SHIFT = 0x10000;
		public const int CONTROL = 0x20000;
	}

	/// <summary>The key values under their other name.</summary>
	public class Keys : Key
	{
	}

	public class ComboBoxStyle
	{
		public const int DROPDOWN = 1;
		public const int DROPDOWNLIST = 2;
	}

	public class DrawMode
	{
		public const int NORMAL = 0;
		public const int OWNERDRAWFIXED = 1;
	}

	public class ControlDock
	{
		public const int NONE = 0;
		public const int TOP = 1;
		public const int BOTTOM = 2;
		public const int LEFT = 3;
		public const int RIGHT = 4;
		public const int FILL = 5;

		internal static SWF.DockStyle toDock(int d)
		{
			switch (d)
			{
				case TOP: return SWF.DockStyle.Top;
				case BOTTOM: return SWF.DockStyle.Bottom;
				case LEFT: return SWF.DockStyle.Left;
				case RIGHT: return SWF.DockStyle.Right;
				case FILL: return SWF.DockStyle.Fill;
				default: return SWF.DockStyle.None;
			}
		}

		internal static int fromDock(SWF.DockStyle d)
		{
			switch (d)
			{
				case SWF.DockStyle.Top: return TOP;
				case SWF.DockStyle.Bottom: return BOTTOM;
				case SWF.DockStyle.Left: return LEFT;
				case SWF.DockStyle.Right: return RIGHT;
				case SWF.DockStyle.Fill: return FILL;
				default: return NONE;
			}
		}
	}

	public class ControlAnchor
	{
		public const int NONE = 0;
		public const int LEFT = 1;
		public const int TOP = 2;
		public const int RIGHT = 4;
		public const int BOTTOM = 8;
	}

	public class DialogResult
	{
		public const int NONE = 0;
		public const int OK = 1;
		public const int CANCEL = 2;
		public const int YES = 6;
		/// <summary>
		/// This stub names only NONE, OK, CANCEL and YES. The toolkit's DialogResult also names NO,
		/// ABORT, RETRY and IGNORE. fromResult still passes those Windows Forms results through as
		/// their numbers (No becomes 7), though no constant here names them.
		/// </summary>
		internal static int fromResult(SWF.DialogResult r)
		{
			return (int) r;
		}
	}

	public class FormBorderStyle
	{
		public const int NONE = 0;
		public const int FIXED_SINGLE = 1;
		public const int FIXED_3D = 2;
		public const int FIXED_DIALOG = 3;
		public const int SIZABLE = 4;
		internal static SWF.FormBorderStyle toStyle(int s)
		{
			return (SWF.FormBorderStyle) s;
		}

		internal static int fromStyle(SWF.FormBorderStyle s)
		{
			return (int) s;
		}
	}

	public class BorderStyle
	{
		public const int NONE = 0;
		public const int FIXED_SINGLE = 1;
		public const int FIXED_3D = 2;
	}

	public class FormStartPosition
	{
		public const int MANUAL = 0;
		public const int CENTER_SCREEN = 1;
	}

	public class FormWindowState
	{
		public const int NORMAL = 0;
		public const int MINIMIZED = 1;
		public const int MAXIMIZED = 2;
	}

	public class MDILayout
	{
		public const int CASCADE = 0;
		public const int TILE_HORIZONTAL = 1;
		public const int TILE_VERTICAL = 2;
		public const int ARRANGE_ICONS = 3;
	}

	public class MouseButton
	{
		public const int NONE = 0;
		public const int LEFT = 1;
		public const int RIGHT = 2;
		public const int MIDDLE = 4;

		internal static int fromButtons(SWF.MouseButtons b)
		{
			int r = 0;
			if ((b & SWF.MouseButtons.Left) != 0) r |= LEFT;
			if ((b & SWF.MouseButtons.Right) != 0) r |= RIGHT;
			if ((b & SWF.MouseButtons.Middle) != 0) r |= MIDDLE;
			return r;
		}
	}

	public class CheckState
	{
		public const int UNCHECKED = 0;
		public const int CHECKED = 1;
	}

	public class HorizontalAlignment
	{
		public const int LEFT = 0;
		public const int RIGHT = 1;
		public const int CENTER = 2;
	}

	public class ScrollBars
	{
		public const int NONE = 0;
		public const int HORIZONTAL = 1;
		public const int VERTICAL = 2;
	}

	/// <summary>A window that can be shown at top level.</summary>
	public interface ITopLevelWindow
	{
	}

	/// <summary>The window parameters a control is created with.</summary>
	public class CreateParams
	{
		public string className;
		public string caption;
		public int style;
		public int exStyle;
		public int classStyle;
		public int x;
		public int y;
		public int width;
		public int height;
		public int parent;
		public object param;

		public CreateParams()
		{
		}

		internal CreateParams(SWF.CreateParams p)
		{
			className = p.ClassName;
			caption = p.Caption;
			style = p.Style;
			exStyle = p.ExStyle;
			classStyle = p.ClassStyle;
			x = p.X;
			y = p.Y;
			width = p.Width;
			height = p.Height;
			parent = p.Parent.ToInt32();
			param = p.Param;
		}

		internal SWF.CreateParams toCreateParams(SWF.CreateParams p)
		{
			p.ClassName = className;
			p.Caption = caption;
			p.Style = style;
			p.ExStyle = exStyle;
			p.ClassStyle = classStyle;
			p.X = x;
			p.Y = y;
			p.Width = width;
			p.Height = height;
			p.Parent = new System.IntPtr(parent);
			p.Param = param;
			return p;
		}
	}
}
