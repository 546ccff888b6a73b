/*
 * Builds a radio group out of AWT parts: a panel box added to the screen's panel, a title label
 * inside box, and one checkbox per item, all in one CheckboxGroup so that at most one is checked.
 * Every addItem overload ends in addButton, with the description turned into text. Each add or
 * removal of a single item, and each change of bounds or font, lays the items out again. A value
 * is read as the checked item's key converted to the type asked for, and set by checking the first
 * item whose key matches.
 */
using System;
using System.Collections;
using com.elderen.ui;

namespace com.elderen.uifactory.awt
{
	/// <summary>
	/// Radio group on an AWT panel: a title label on top and one AWTCheckbox per item, all in one
	/// CheckboxGroup. Each entry of vec is an object[2] pair: [0] is the AWTCheckbox, [1] is the
	/// key it stands for. The group keeps its own geometry (getLeft, getTop, getWidth, getHeight);
	/// items past the count it was made for share its height with the others.
	/// </summary>
	public class GXRadioButton : IGXRadioButton
	{
		/// <summary>
		/// Pixels kept free left of the title and of each item; the title keeps the same margin on
		/// the right.
		/// </summary>
		private const int LEFT_MARGIN = 8;
		/// <summary>
		/// Items stay in the order they were added, which is also their order from top to bottom in
		/// layoutItems.
		/// </summary>
		private ArrayList vec = new ArrayList();
		private java.awt.Panel box = new java.awt.Panel(null);
		private java.awt.Label titleLabel = new java.awt.Label();
		private java.awt.CheckboxGroup group = new java.awt.CheckboxGroup();
		/// <summary>
		/// May be null; thickness then counts as 0, and setVisible leaves it alone.
		/// </summary>
		private AWTGXRectangle rect;
		private GXPanel panel;
		private string title;
		private IFont font;
		/// <summary>
		/// layoutItems divides the height by the larger of this count and the number of items there
		/// are.
		/// </summary>
		private int itemCount;
		private int x;
		private int y;
		private int w;
		private int h;
		/// <summary>
		/// addKeyListener only stores a listener here, so a key listener added after an item was
		/// made never reaches that item.
		/// </summary>
		private ArrayList listKeyListeners = new ArrayList();
		private bool focusTraversable;
		private string gxCursor;
		private string helpId;
		private string tooltip;

		/// <summary>
		/// The panel's key listeners are copied once, here; each item picks them up when it is
		/// added.
		/// </summary>
		public GXRadioButton(string title, int itemCount, IGXRectangle irect, GXPanel panel, int x, int y, int w, int h)
		{
			// A rectangle of another class makes this cast throw; a null irect stays null.
			rect = (AWTGXRectangle)irect;
			this.panel = panel;
			this.title = title;
			this.itemCount = itemCount;
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			java.util.Enumeration it = panel.getKeyListeners();
			while (it.hasMoreElements())
				addKeyListener((IKeyListener)it.nextElement());
			titleLabel.setText(title);
			box.add(titleLabel);
			((java.awt.Container)panel.getIPanel()).add(box);
			// The title label gets its bounds only from layoutItems, which runs on the first
			// addButton.
			box.setBounds(x, y, w, h);
		}

		private int thickness()
		{
			// Taken off both the top and the bottom of the height in layoutItems.
			return rect != null ? rect.getThickness() : 0;
		}

		private int titleHeight()
		{
			java.awt.Font f = box.getFont();
			// Until box has a font, the title is given no height and the items can use the whole
			// box.
			return f == null ? 0 : box.getFontMetrics(f).getHeight();
		}

		/// <summary>
		/// The inner height is split into itemCount*3+1 equal units: each item takes 3 units and
		/// one unit is left as a gap, under the title. An item is never lower than its text.
		/// </summary>
		private void layoutItems()
		{
			int th = titleHeight();
			titleLabel.setBounds(LEFT_MARGIN, 0, Math.Max(w - 2 * LEFT_MARGIN, 0), th);
			// While there are no more items than itemCount, the units keep their size as items are
			// added.
			int count = Math.Max(itemCount, vec.Count);
			// For example, h 100, thickness 2 and title 16 leave 80 pixels; with count 3 that is
			// 80 / 10 = 8 per unit. The floor of 1 keeps a very small box from giving 0.
			int nSep = Math.Max((h - thickness() * 2 - th) / (count * 3 + 1), 1);
			for (int i = 0; i < vec.Count; i++)
			{
				AWTCheckbox cb = (AWTCheckbox)((object[])vec[i])[0];
				// Item i starts 3 * (count - i) + 1 units above the bottom edge. With h 100, count
				// 3 and units of 8, the tops are 20, 44 and 68. When there are fewer items than
				// count, they take the upper slots and the lower ones stay empty.
				int t = h - (3 * (count - i) + 1) * nSep;
				// The width leaves the left margin, plus the border thickness and one pixel on the
				// right. The height is two units, or the checkbox's preferred height when that is
				// larger.
				cb.setBounds(LEFT_MARGIN, t, w - LEFT_MARGIN - thickness() - 1, Math.Max(2 * nSep, cb.getPreferredSize().height));
			}
		}

		public virtual void addButton(object key, string description)
		{
			AWTCheckbox cb = new AWTCheckbox(description);
			cb.setCheckboxGroup(group);
			// Only the first item is checked when made, so a group with items starts out with a
			// selection.
			if (vec.Count == 0) cb.setState(true);
			IEnumerator it = listKeyListeners.GetEnumerator();
			while (it.MoveNext())
				cb.addKeyListener((IKeyListener)it.Current);
			box.add(cb);
			vec.Add(new object[] { cb, key });
			layoutItems();
		}

		private AWTCheckbox item(int i)
		{
			return (AWTCheckbox)((object[])vec[i])[0];
		}

		private object getKey(int position)
		{
			return ((object[])vec[position])[1];
		}

		/// <summary>
		/// If nothing is checked, the first item's key is returned; null only when the group is
		/// empty.
		/// </summary>
		private object currentKey()
		{
			if (vec.Count == 0) return null;
			for (int i = 0; i < vec.Count; i++)
				if (item(i).getState()) return getKey(i);
			return getKey(0);
		}

		public virtual bool isEventSource(object source)
		{
			for (int i = 0; i < vec.Count; i++)
				if (item(i) == source) return true;
			// A click on box itself, outside any item, also counts as coming from this group.
			return source == box;
		}

		public virtual object copy()
		{
			// Gives back this same group, not a new one, so a change made through the result
			// changes this group.
			return this;
		}

		public virtual void onFocusLost()
		{
		}

		public virtual object getUIPeer()
		{
			return box;
		}

		public virtual IComponent getIComponent()
		{
			return this;
		}

		public virtual string getName()
		{
			return "";
		}

		public virtual void setName(string s)
		{
		}

		public virtual void validate()
		{
			box.validate();
		}

		public virtual void invalidate()
		{
			box.invalidate();
		}

		public virtual void repaint()
		{
			box.repaint();
		}

		public virtual void refresh()
		{
			box.repaint();
		}

		public virtual bool isVisible()
		{
			return box.isVisible();
		}

		public virtual void setVisible(bool visible)
		{
			if (rect != null) rect.setVisible(visible);
			box.setVisible(visible);
		}

		public virtual bool isEnabled()
		{
			return box.isEnabled();
		}

		public virtual void setEnabled(bool enabled)
		{
			box.setEnabled(enabled);
			// Only the items that exist now are set.
			for (int i = 0; i < vec.Count; i++) item(i).setEnabled(enabled);
		}

		public virtual bool isValid()
		{
			return true;
		}

		public virtual int getParentIBackground()
		{
			// getRGB carries the alpha in its top byte, so an opaque colour comes out negative and
			// cannot equal int.MaxValue.
			return box.getParent() != null ? box.getParent().getBackground().getRGB() : int.MaxValue;
		}

		public virtual int getIBackground()
		{
			return box.getBackground().getRGB();
		}

		public virtual int getIForeground()
		{
			return box.getForeground().getRGB();
		}

		public virtual void setIBackground(int rgb)
		{
			box.setBackground(new java.awt.Color(rgb));
		}

		public virtual void setIForeground(int rgb)
		{
			box.setForeground(new java.awt.Color(rgb));
		}

		public virtual IFont getIFont()
		{
			return font;
		}

		public virtual void setIFont(IFont font)
		{
			this.font = font;
			// The font's UI peer must be an AWT Font, or the cast throws. The layout that follows
			// picks up the new title height.
			box.setFont((java.awt.Font)font.getUIPeer());
			layoutItems();
		}

		public virtual int getLeft()
		{
			return x;
		}

		public virtual int getTop()
		{
			return y;
		}

		public virtual int getWidth()
		{
			return w;
		}

		public virtual int getHeight()
		{
			return h;
		}

		public virtual void setLeft(int value)
		{
			// Every setter of place or size goes through setBounds, which moves box and lays the
			// items out again.
			setBounds(value, y, w, h);
		}

		public virtual void setTop(int value)
		{
			setBounds(x, value, w, h);
		}

		public virtual void setWidth(int value)
		{
			setBounds(x, y, value, h);
		}

		public virtual void setHeight(int value)
		{
			setBounds(x, y, w, value);
		}

		public virtual void setLocation(int a, int b)
		{
			setBounds(a, b, w, h);
		}

		public virtual void setSize(int a, int b)
		{
			setBounds(x, y, a, b);
		}

		public virtual void setBounds(int a, int b, int c, int d)
		{
			x = a;
			y = b;
			w = c;
			h = d;
			box.setBounds(x, y, w, h);
			layoutItems();
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		/// <summary>
		/// Focus goes to the checked item; if none is checked, to the first one.
		/// </summary>
		public virtual void requestFocus()
		{
			for (int i = 0; i < vec.Count; i++)
				if (item(i).getState())
				{
					item(i).requestFocus();
					return;
				}
			if (vec.Count > 0) item(0).requestFocus();
		}

		/// <summary>
		/// The text of the checked item, or of the last one when none is checked.
		/// </summary>
		public virtual string getText()
		{
			AWTCheckbox cb = null;
			for (int i = 0; i < vec.Count; i++)
			{
				cb = item(i);
				if (cb.getState()) break;
			}
			return cb.getLabel();
		}

		public virtual sbyte getByteValue()
		{
			object key = currentKey();
			// Convert.ToSByte throws OverflowException for a key outside -128 to 127, and
			// FormatException for a string key that is not a number.
			return key != null ? Convert.ToSByte(key) : (sbyte)0;
		}

		public virtual short getShortValue()
		{
			object key = currentKey();
			return key != null ? Convert.ToInt16(key) : (short)0;
		}

		public virtual int getIntValue()
		{
			object key = currentKey();
			return key != null ? Convert.ToInt32(key) : 0;
		}

		public virtual long getLongValue()
		{
			object key = currentKey();
			return key != null ? Convert.ToInt64(key) : 0;
		}

		public virtual float getFloatValue()
		{
			object key = currentKey();
			return key != null ? Convert.ToSingle(key) : 0;
		}

		public virtual double getDoubleValue()
		{
			object key = currentKey();
			return key != null ? Convert.ToDouble(key) : 0;
		}

		public virtual java.util.Date getDateValue()
		{
			object key = currentKey();
			// The Date, decimal, string and bool getters cast the key instead of converting it,
			// unlike the numeric ones. The key must already be of that type, or
			// InvalidCastException is thrown.
			return key != null ? (java.util.Date)key : GXutil.nullDate();
		}

		public virtual java.math.BigDecimal getDecimalValue()
		{
			object key = currentKey();
			return key != null ? (java.math.BigDecimal)key : DecimalUtil.ZERO;
		}

		public virtual string getStringValue()
		{
			object key = currentKey();
			return key != null ? (string)key : "";
		}

		public virtual bool getBoolValue()
		{
			object key = currentKey();
			return key != null && (bool)key;
		}

		/// <summary>
		/// Keys are compared by Equals, so the key's type must match the value's as well.
		/// </summary>
		private void setValueObject(object value)
		{
			for (int i = 0; i < vec.Count; i++)
				if (getKey(i).Equals(value))
				{
					// When no key matches, the selection stays as it was.
					group.setSelectedCheckbox(item(i));
					break;
				}
		}

		public virtual void setValue(long value)
		{
			// Every key is converted to long before the comparison, so a double key 5.7 becomes 6
			// and matches 6. A string key that is not a number throws.
			for (int i = 0; i < vec.Count; i++)
				if (Convert.ToInt64(getKey(i)) == value)
				{
					group.setSelectedCheckbox(item(i));
					break;
				}
		}

		public virtual void setValue(double value)
		{
			// Exact equality after conversion: a long key 3 matches 3.0, but a key only near the
			// value does not match.
			for (int i = 0; i < vec.Count; i++)
				if (Convert.ToDouble(getKey(i)) == value)
				{
					group.setSelectedCheckbox(item(i));
					break;
				}
		}

		public virtual void setValue(java.util.Date value)
		{
			setValueObject(value);
		}

		public virtual void setValue(java.math.BigDecimal value)
		{
			setValueObject(value);
		}

		public virtual void setValue(string value)
		{
			setValueObject(value);
		}

		public virtual void setValue(bool value)
		{
			setValueObject(value);
		}

		/// <summary>
		/// Resets the selection to the first item.
		/// </summary>
		public virtual void Clear()
		{
			if (vec.Count > 0) group.setSelectedCheckbox(item(0));
		}

		public virtual void setCaption(string newcaption)
		{
			title = newcaption;
			titleLabel.setText(title);
		}

		public virtual string getCaption()
		{
			return title;
		}

		public virtual string getGXCursor()
		{
			return gxCursor;
		}

		public virtual void setGXCursor(string gxCursor)
		{
			this.gxCursor = gxCursor;
		}

		public virtual string getDescription()
		{
			// The checked item's text serves as the description, and setDescription below changes
			// nothing.
			return getText();
		}

		public virtual void setDescription(string description)
		{
		}

		public virtual void setHelpId(string helpId)
		{
			this.helpId = helpId;
		}

		public virtual string getHelpId()
		{
			return helpId;
		}

		public virtual void setTooltip(string tooltip)
		{
			this.tooltip = tooltip;
		}

		public virtual string getTooltip()
		{
			return tooltip;
		}

		/// <summary>
		/// Focus, action and mouse listeners reach only the items that exist at the time of the
		/// call.
		/// </summary>
		public virtual void addFocusListener(IFocusListener l)
		{
			for (int i = 0; i < vec.Count; i++) item(i).addFocusListener(l);
		}

		public virtual void addActionListener(IActionListener l)
		{
			for (int i = 0; i < vec.Count; i++) item(i).addActionListener(l);
		}

		public virtual void removeActionListener(IActionListener l)
		{
			for (int i = 0; i < vec.Count; i++) item(i).removeActionListener(l);
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			for (int i = 0; i < vec.Count; i++) item(i).addMouseListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			listKeyListeners.Add(l);
		}

		public virtual IRadioItem getItem(int index)
		{
			// The index counts from 1, so getItem(1) is the first item. An index of 0, or one past
			// the count, makes ArrayList throw ArgumentOutOfRangeException.
			return item(index - 1);
		}

		public virtual void addItem(long key, long description, int index)
		{
			// A numeric description becomes its text by Convert.ToString in the current culture,
			// so 2.5 may read "2,5".
			addItem((object)key, (object)Convert.ToString(description), index);
		}

		public virtual void addItem(long key, double description, int index)
		{
			addItem((object)key, (object)Convert.ToString(description), index);
		}

		public virtual void addItem(sbyte key, string description, int index)
		{
			addItem((object)key, (object)description, index);
		}

		public virtual void addItem(short key, string description, int index)
		{
			addItem((object)key, (object)description, index);
		}

		public virtual void addItem(int key, string description, int index)
		{
			addItem((object)key, (object)description, index);
		}

		public virtual void addItem(long key, string description, int index)
		{
			addItem((object)key, (object)description, index);
		}

		public virtual void addItem(sbyte key, string description)
		{
			addItem((object)key, (object)description);
		}

		public virtual void addItem(short key, string description)
		{
			addItem((object)key, (object)description);
		}

		public virtual void addItem(int key, string description)
		{
			addItem((object)key, (object)description);
		}

		public virtual void addItem(long key, string description)
		{
			addItem((object)key, (object)description);
		}

		public virtual void addItem(long key, long description)
		{
			addItem((object)key, (object)Convert.ToString(description));
		}

		public virtual void addItem(long key, double description)
		{
			addItem((object)key, (object)Convert.ToString(description));
		}

		public virtual void addItem(double key, string description, int index)
		{
			addItem((object)key, (object)description, index);
		}

		public virtual void addItem(double key, long description, int index)
		{
			addItem((object)key, (object)Convert.ToString(description), index);
		}

		public virtual void addItem(double key, double description, int index)
		{
			addItem((object)key, (object)Convert.ToString(description), index);
		}

		public virtual void addItem(double key, string description)
		{
			addItem((object)key, (object)description);
		}

		public virtual void addItem(double key, long description)
		{
			addItem((object)key, (object)Convert.ToString(description));
		}

		public virtual void addItem(double key, double description)
		{
			addItem((object)key, (object)Convert.ToString(description));
		}

		/// <summary>
		/// The position is ignored: items are always added at the end.
		/// </summary>
		public virtual void addItem(object key, object desc, int idx)
		{
			addItem(key, desc);
		}

		public virtual void addItem(object key, object desc)
		{
			// A null description throws NullReferenceException here.
			addButton(key, desc.ToString());
		}

		public virtual void removeItem(int key)
		{
			removeItem((object)key);
		}

		public virtual void removeItem(long key)
		{
			removeItem((object)key);
		}

		public virtual void removeItem(double key)
		{
			removeItem((object)key);
		}

		public virtual void removeItem(short key)
		{
			removeItem((object)key);
		}

		public virtual void removeItem(sbyte key)
		{
			removeItem((object)key);
		}

		/// <summary>
		/// Keys match by their text, so 5 and 5L are the same key; only the first match goes.
		/// </summary>
		public virtual void removeItem(object key)
		{
			for (int i = 0; i < vec.Count; i++)
				if (getKey(i).ToString().Equals(key.ToString()))
				{
					// The removed checkbox leaves both box and vec. If it was the checked one, no
					// remaining item is checked, and currentKey falls back to the first item.
					box.remove(item(i));
					vec.RemoveAt(i);
					layoutItems();
					break;
				}
		}

		public virtual void removeAllItems()
		{
			// Only the items go; the title label stays in box.
			for (int i = 0; i < vec.Count; i++) box.remove(item(i));
			vec.Clear();
		}
	}
}
