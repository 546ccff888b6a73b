// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui events with the public fields the code reads, and their handlers.
using SWF = System.Windows.Forms;
using com.ms.wfc.core;

namespace com.ms.wfc.ui
{
	public class MouseEvent : Event
	{
		public int button;
		public int clicks;
		public int x;
		public int y;
		public int delta;

		public MouseEvent(int button, int clicks, int x, int y, int delta)
		{
			this.button = button;
			this.clicks = clicks;
			this.x = x;
			this.y = y;
			this.delta = delta;
		}

		internal MouseEvent(SWF.MouseEventArgs e) : this(MouseButton.fromButtons(e.Button), e.Clicks, e.X, e.Y, e.Delta)
		{
		}
	}

	public class KeyEvent : Event
	{
		public int keyData;
		public bool handled;

		public KeyEvent(int keyData)
		{
			this.keyData = keyData;
		}

		internal KeyEvent(SWF.KeyEventArgs e) : this((int) e.KeyData)
		{
		}

		internal void copyTo(SWF.KeyEventArgs e)
		{
			if (handled)
				e.Handled = true;
		}

		public int getKeyCode()
		{
			return keyData & Key.KEY_CODE;
		}

		public int getModifiers()
		{
			return keyData & Key.MODIFIERS;
		}

		public bool getShift()
		{
			return (keyData & Key.SHIFT) != 0;
		}

		public bool getControl()
		{
			return (keyData & Key.CONTROL) != 0;
		}
	}

	public class KeyPressEvent : Event
	{
		public char keyChar;
		public bool handled;

		public KeyPressEvent(char keyChar)
		{
			this.keyChar = keyChar;
		}

		internal KeyPressEvent(SWF.KeyPressEventArgs e) : this(e.KeyChar)
		{
		}

		internal void copyTo(SWF.KeyPressEventArgs e)
		{
			e.KeyChar = keyChar;
			if (handled)
				e.Handled = true;
		}

		public char getKeyChar()
		{
			return keyChar;
		}

		public bool getShift()
		{
			return (SWF.Control.ModifierKeys & SWF.Keys.Shift) != 0;
		}

		public bool getControl()
		{
			return (SWF.Control.ModifierKeys & SWF.Keys.Control) != 0;
		}
	}

	public class PaintEvent : Event
	{
		public Graphics graphics;
		public Rectangle clipRect;
		internal SWF.PaintEventArgs args;

		public PaintEvent(Graphics graphics, Rectangle clipRect)
		{
			this.graphics = graphics;
			this.clipRect = clipRect;
		}

		internal PaintEvent(SWF.PaintEventArgs e, SWF.Control c) : this(new Graphics(e.Graphics, false, c), new Rectangle(e.ClipRectangle))
		{
			args = e;
		}

		internal void dispose()
		{
			args = null;
		}
	}

	public class LayoutEvent : Event
	{
		public Control affectedControl;

		public LayoutEvent(Control affectedControl)
		{
			this.affectedControl = affectedControl;
		}

		internal LayoutEvent(SWF.LayoutEventArgs e) : this(e.AffectedControl as Control)
		{
		}
	}

	public class ScrollEvent : Event
	{
		public int type;
		public int newValue;

		public ScrollEvent(int type, int newValue)
		{
			this.type = type;
			this.newValue = newValue;
		}
	}

	public class TreeViewEvent : Event
	{
		public TreeNode node;
		public int action;

		public TreeViewEvent(TreeNode node, int action)
		{
			this.node = node;
			this.action = action;
		}
	}

	public class DrawItemEvent : Event
	{
		public Graphics graphics;
		public Font font;
		public Rectangle rect;
		public int index;
		public int state;
		public Color foreColor;
		public Color backColor;
		private readonly SWF.DrawItemEventArgs args;

		internal DrawItemEvent(SWF.DrawItemEventArgs e)
		{
			args = e;
			graphics = new Graphics(e.Graphics);
			graphics.setBackColor(Color.fromColor(e.BackColor));
			graphics.setTextColor(Color.fromColor(e.ForeColor));
			graphics.setFont(Font.fromFont(e.Font));
			font = Font.fromFont(e.Font);
			rect = new Rectangle(e.Bounds);
			index = e.Index;
			state = (int) e.State;
			foreColor = Color.fromColor(e.ForeColor);
			backColor = Color.fromColor(e.BackColor);
		}

		public void drawBackground()
		{
			args.DrawBackground();
		}

		public void drawFocusRect()
		{
			args.DrawFocusRectangle();
		}
	}

	public class DrawItemState
	{
		public const int NONE = 0;
		public const int SELECTED = 1;
		public const int CHECKED = 8;
		public const int FOCUS = 16;
		public const int DEFAULT = 32;
		public const int INACTIVE = 128;
		public const int COMBOBOXEDIT = 4096;
	}

	public class ToolBarButtonClickEvent : Event
	{
		public ToolBarButton button;

		public ToolBarButtonClickEvent(ToolBarButton button)
		{
			this.button = button;
		}
	}

	public sealed class MouseEventHandler : Handler
	{
		public MouseEventHandler(object target, string name) : base(target, name, typeof(MouseEvent))
		{
		}

		public MouseEventHandler(System.Action<object, MouseEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, MouseEvent e)
		{
			call(sender, e);
		}
	}

	public sealed class KeyEventHandler : Handler
	{
		public KeyEventHandler(object target, string name) : base(target, name, typeof(KeyEvent))
		{
		}

		public KeyEventHandler(System.Action<object, KeyEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, KeyEvent e)
		{
			call(sender, e);
		}
	}

	public sealed class KeyPressEventHandler : Handler
	{
		public KeyPressEventHandler(object target, string name) : base(target, name, typeof(KeyPressEvent))
		{
		}

		public KeyPressEventHandler(System.Action<object, KeyPressEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, KeyPressEvent e)
		{
			call(sender, e);
		}
	}

	public sealed class PaintEventHandler : Handler
	{
		public PaintEventHandler(object target, string name) : base(target, name, typeof(PaintEvent))
		{
		}

		public PaintEventHandler(System.Action<object, PaintEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, PaintEvent e)
		{
			call(sender, e);
		}
	}

	public sealed class ScrollEventHandler : Handler
	{
		public ScrollEventHandler(object target, string name) : base(target, name, typeof(ScrollEvent))
		{
		}

		public ScrollEventHandler(System.Action<object, ScrollEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, ScrollEvent e)
		{
			call(sender, e);
		}
	}

	public sealed class TreeViewEventHandler : Handler
	{
		public TreeViewEventHandler(object target, string name) : base(target, name, typeof(TreeViewEvent))
		{
		}

		public TreeViewEventHandler(System.Action<object, TreeViewEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, TreeViewEvent e)
		{
			call(sender, e);
		}
	}

	public sealed class DrawItemEventHandler : Handler
	{
		public DrawItemEventHandler(object target, string name) : base(target, name, typeof(DrawItemEvent))
		{
		}

		public DrawItemEventHandler(System.Action<object, DrawItemEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, DrawItemEvent e)
		{
			call(sender, e);
		}
	}

	public sealed class ToolBarButtonClickEventHandler : Handler
	{
		public ToolBarButtonClickEventHandler(object target, string name) : base(target, name, typeof(ToolBarButtonClickEvent))
		{
		}

		public ToolBarButtonClickEventHandler(System.Action<object, ToolBarButtonClickEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, ToolBarButtonClickEvent e)
		{
			call(sender, e);
		}
	}
}

namespace com.ms.wfc.ui
{
	public class EraseBackgroundEvent : global::com.ms.wfc.core.Event
	{
		public Graphics graphics;
		public Rectangle clipRect;
		public bool handled;

		public EraseBackgroundEvent(Graphics graphics, Rectangle clipRect)
		{
			this.graphics = graphics;
			this.clipRect = clipRect;
		}
	}
}
