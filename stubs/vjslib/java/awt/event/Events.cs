// Stand-in for the Java-on-.NET class library: the java.awt.event events that the toolkit raises.
namespace java.awt.@event
{
	public class ComponentEvent : AWTEvent
	{
		public ComponentEvent(Component source, int id)
			: base(source, id)
		{
		}

		public virtual Component getComponent()
		{
			return source as Component;
		}
	}

	public class ActionEvent : AWTEvent
	{
		public const int SHIFT_MASK = 1;
		public const int CTRL_MASK = 2;
		public const int ALT_MASK = 8;
		public const int ACTION_PERFORMED = 1001;

		private readonly string actionCommand;
		private readonly int modifiers;

		public ActionEvent(object source, int id, string command)
			: this(source, id, command, 0)
		{
		}

		public ActionEvent(object source, int id, string command, int modifiers)
			: base(source, id)
		{
			actionCommand = command;
			this.modifiers = modifiers;
		}

		public virtual string getActionCommand()
		{
			return actionCommand;
		}

		public virtual int getModifiers()
		{
			return modifiers;
		}

		public override string paramString()
		{
			return (id == ACTION_PERFORMED ? "ACTION_PERFORMED" : "unknown type") + ",cmd=" + actionCommand;
		}
	}

	public class AdjustmentEvent : AWTEvent
	{
		public const int ADJUSTMENT_VALUE_CHANGED = 601;
		public const int UNIT_INCREMENT = 1;
		public const int UNIT_DECREMENT = 2;
		public const int BLOCK_DECREMENT = 3;
		public const int BLOCK_INCREMENT = 4;
		public const int TRACK = 5;

		/// <summary>
		/// The source is kept but has no getter here; Java's AdjustmentEvent returns it from
		/// getAdjustable.
		/// </summary>
		private readonly Adjustable adjustable;
		private readonly int adjustmentType;
		private readonly int value;

		public AdjustmentEvent(Adjustable source, int id, int type, int value)
			: base(source, id)
		{
			adjustable = source;
			adjustmentType = type;
			this.value = value;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual int getAdjustmentType()
		{
			return adjustmentType;
		}
	}

	public class ItemEvent : AWTEvent
	{
		public const int ITEM_STATE_CHANGED = 701;
		public const int SELECTED = 1;
		public const int DESELECTED = 2;

		private readonly object item;
		/// <summary>
		/// The state change is kept but has no getter here; Java's ItemEvent returns it from
		/// getStateChange.
		/// </summary>
		private readonly int stateChange;

		public ItemEvent(object source, int id, object item, int stateChange)
			: base(source, id)
		{
			this.item = item;
			this.stateChange = stateChange;
		}

		public virtual object getItem()
		{
			return item;
		}

	}

	public class TextEvent : AWTEvent
	{
		public const int TEXT_VALUE_CHANGED = 900;

		public TextEvent(object source, int id)
			: base(source, id)
		{
		}
	}

	public class FocusEvent : ComponentEvent
	{
		public const int FOCUS_GAINED = 1004;
		public const int FOCUS_LOST = 1005;

		private readonly bool temporary;

		public FocusEvent(Component source, int id, bool temporary)
			: base(source, id)
		{
			this.temporary = temporary;
		}

		public FocusEvent(Component source, int id)
			: this(source, id, false)
		{
		}

		public virtual bool isTemporary()
		{
			return temporary;
		}
	}

	public class WindowEvent : ComponentEvent
	{
		public const int WINDOW_OPENED = 200;
		public const int WINDOW_CLOSING = 201;
		public const int WINDOW_CLOSED = 202;
		public const int WINDOW_ACTIVATED = 205;
		public const int WINDOW_DEACTIVATED = 206;

		public WindowEvent(Window source, int id)
			: base(source, id)
		{
		}

	}

	public abstract class InputEvent : ComponentEvent
	{
		public const int SHIFT_MASK = 1;
		public const int CTRL_MASK = 2;
		public const int ALT_MASK = 8;
		public const int BUTTON1_MASK = 16;
		public const int BUTTON3_MASK = 4;

		protected long when;
		protected int modifiers;

		protected InputEvent(Component source, int id, long when, int modifiers)
			: base(source, id)
		{
			this.when = when;
			this.modifiers = modifiers;
		}

		public virtual bool isShiftDown()
		{
			return (modifiers & SHIFT_MASK) != 0;
		}

		public virtual bool isControlDown()
		{
			return (modifiers & CTRL_MASK) != 0;
		}

		public virtual int getModifiers()
		{
			return modifiers;
		}

		public virtual void setModifiers(int modifiers)
		{
			this.modifiers = modifiers;
		}

		public new virtual void consume()
		{
			consumed = true;
		}

		public new virtual bool isConsumed()
		{
			return consumed;
		}
	}

	public class MouseEvent : InputEvent
	{
		public const int MOUSE_CLICKED = 500;
		public const int MOUSE_PRESSED = 501;
		public const int MOUSE_RELEASED = 502;
		public const int MOUSE_MOVED = 503;
		public const int MOUSE_ENTERED = 504;
		public const int MOUSE_EXITED = 505;
		public const int MOUSE_DRAGGED = 506;

		private int x;
		private int y;
		private readonly int clickCount;
		private readonly bool popupTrigger;

		public MouseEvent(Component source, int id, long when, int modifiers, int x, int y, int clickCount, bool popupTrigger)
			: base(source, id, when, modifiers)
		{
			this.x = x;
			this.y = y;
			this.clickCount = clickCount;
			this.popupTrigger = popupTrigger;
		}

		public virtual int getX()
		{
			return x;
		}

		public virtual int getY()
		{
			return y;
		}

		public virtual Point getPoint()
		{
			return new Point(x, y);
		}

		public virtual int getClickCount()
		{
			return clickCount;
		}

		public virtual bool isPopupTrigger()
		{
			return popupTrigger;
		}
	}

	public class KeyEvent : InputEvent
	{
		public const int KEY_TYPED = 400;
		public const int KEY_PRESSED = 401;
		public const int KEY_RELEASED = 402;
		public const char CHAR_UNDEFINED = '\uffff';

		public const int VK_BACK_SPACE = 8;
		public const int VK_TAB = 9;
		public const int VK_ENTER = 10;
		public const int VK_ESCAPE = 27;
		public const int VK_PAGE_UP = 33;
		public const int VK_PAGE_DOWN = 34;
		public const int VK_END = 35;
		public const int VK_HOME = 36;
		public const int VK_LEFT = 37;
		public const int VK_UP = 38;
		public const int VK_RIGHT = 39;
		public const int VK_DOWN = 40;
		public const int VK_ADD = 107;
		public const int VK_F1 = 112;
		public const int VK_F2 = 113;
		public const int VK_F3 = 114;
		public const int VK_F4 = 115;
		public const int VK_F5 = 116;
		public const int VK_F6 = 117;
		public const int VK_F7 = 118;
		public const int VK_F8 = 119;
		public const int VK_F9 = 120;
		public const int VK_F10 = 121;
		public const int VK_F11 = 122;
		public const int VK_F12 = 123;
		public const int VK_DELETE = 127;
		public const int VK_INSERT = 155;

		private int keyCode;
		private char keyChar;

		public KeyEvent(Component source, int id, long when, int modifiers, int keyCode, char keyChar)
			: base(source, id, when, modifiers)
		{
			this.keyCode = keyCode;
			this.keyChar = keyChar;
		}

		public KeyEvent(Component source, int id, long when, int modifiers, int keyCode)
			: this(source, id, when, modifiers, keyCode, CHAR_UNDEFINED)
		{
		}

		public virtual int getKeyCode()
		{
			return keyCode;
		}

		public virtual void setKeyCode(int keyCode)
		{
			this.keyCode = keyCode;
		}

		public virtual char getKeyChar()
		{
			return keyChar;
		}

		public virtual void setKeyChar(char keyChar)
		{
			this.keyChar = keyChar;
		}

	}
}
