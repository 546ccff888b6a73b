/*
 * Shows a group of radio buttons inside a WinForms GroupBox that is placed on the host panel's
 * control, and pairs each button with a key value. Every addItem overload ends in addItem(object,
 * object), which calls addButton to lay out the button and store a [button, key] pair in vec, then
 * resizes the button and the group. The typed getters read the key of the checked button, or of
 * the first button when none is checked, and the setValue overloads check the button whose key
 * matches. Key listeners are kept in a list and attached to each button as it is added, while
 * focus, action and mouse listeners and tooltips reach only the buttons that already exist.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using com.elderen.util;
using com.elderen.ui;
using com.elderen.common.interfaces;
using com.ms.vjsharp.util;

namespace com.elderen.uifactory.wfc
{
	public class WFCGXRadioButton :IGXRadioButton, IFillParent
	{
		/// <summary>
		/// Each entry is an object[2] with the WFCRadioButton at [0] and its key at [1], in
		/// insertion order; getItem, Clear and every first-button fallback depend on this order.
		/// </summary>
		private ArrayList vec;
		/// <summary>
		/// The GroupBox that holds the buttons; it is the UI peer, and most property setters act on
		/// it directly.
		/// </summary>
		private GroupBox cbg;
		/// <summary>
		/// addButton reads its thickness for layout, so it has to be non-null by the time the first
		/// item is added.
		/// </summary>
		private WFCGXRectangle  rect;
		private GXPanel panel;
		private string title;
		private Color background;
		private Color foreground;
		private IFont font;
		private readonly sbyte LEFT_MARGIN;
		private com.ms.wfc.ui.FontMetrics fm;
		/// <summary>
		/// Height of the caption text, measured again on every addButton call and subtracted from
		/// the space left for rows.
		/// </summary>
		private int titleHeight;
		private int itemCount;
		/// <summary>
		/// itemCount divides the height into rows, while initialCount keeps the constructor's
		/// count; the group grows or shrinks only while vec holds more items than initialCount.
		/// </summary>
		private int initialCount;
		/// <summary>
		/// Vertical spacing unit: each button is 2 units tall and the gap between buttons is 1
		/// unit.
		/// </summary>
		private int nSep;
		private int x;
		private int y;
		private int w;
		private int h;
		public WFCPanel ipanel;
		public ArrayList listKeyListeners;
		private int currentMaxLength;
		private bool focusTraversable;
		private string gxCursor;
		private string helpId;
		/// <summary>
		/// -1 until the first addItem(object, object) call, which fixes it to the currentMaxLength
		/// reached at that moment; later width ratios are measured against it.
		/// </summary>
		private int staticMax;
		/// <summary>
		/// Lower bound for the group's width when a long description widens it.
		/// </summary>
		private int originalWidth;
		private string tooltip;

		/// <summary>
		/// Only the bounds are stored here; the GroupBox gets its bounds, colors, font and caption
		/// when the first button is added, through createGroup.
		/// </summary>
		public WFCGXRadioButton(string title, int itemCount, IGXRectangle irect, GXPanel panel, int x, int y, int w, int h)
		{
			cbg = new GroupBox();
			LEFT_MARGIN = 8;
			titleHeight = 0;
			listKeyListeners = new ArrayList();
			currentMaxLength = 0;
			focusTraversable = false;
			staticMax = -1;
			rect = (WFCGXRectangle)irect;
			this.panel = panel;
			this.title = title;
			this.itemCount = itemCount;
			this.initialCount = itemCount;
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			this.originalWidth = w;
			// The panel's key listeners are collected here and attached to each button in
			// addButton.
			java.util.Enumeration it = panel.getKeyListeners();
			while (it.hasMoreElements())
				addKeyListener((IKeyListener)it.nextElement());
			((Control)panel.getIPanel()).Controls.Add(cbg);
			this.ipanel = (WFCPanel)panel.getIPanel();
			vec = new ArrayList();
		}
		

		/// <summary>
		/// Adds this object to or removes it from ipanel's fill-parent listeners, then recomputes
		/// the background right away.
		/// </summary>
		public virtual void setFillParent(bool fillParent)
		{
			if (ipanel != null)
				if (fillParent)
					ipanel.addFillParentListener(this);
				else
					ipanel.removeFillParentListener(this);

			// Skipped when ipanel is null, since fillParentChanged calls ipanel.
			if (ipanel != null)
				this.fillParentChanged(this);
		}


		/// <summary>
		/// Probes the point one pixel above and left of the group's corner; for a group at (10, 20)
		/// that is (9, 19). A WFCGXRectangle found there passes its fill color straight to the
		/// GroupBox without updating the background field, any other component's background goes
		/// through setIBackground, and with nothing there the panel's background is used.
		/// </summary>
		public virtual void fillParentChanged(IComponent source)
		{
			IComponent comp = ipanel.getComponentAt(new com.ms.wfc.ui.Point(x-1, y-1));
			if (comp != null)
			{
				if (comp is WFCGXRectangle)
					cbg.BackColor = ((WFCGXRectangle)comp).getFillColor();
				else
					setIBackground(comp.getIBackground());
				this.invalidate();
			}
			else
				this.setIBackground(ipanel.getIBackground());

		}

		public virtual void onFocusLost()
		{
		}

		/// <summary>
		/// True for any of the buttons or for the GroupBox itself.
		/// </summary>
		public virtual bool isEventSource(object source)
		{
			IEnumerator it = vec.GetEnumerator();
			while (it.MoveNext())
			{
				object[] objs = (object[])it.Current;
				if (objs[0] == source)
					return true;
			}
			return source == cbg;
		}

		/// <summary>
		/// Returns this same instance.
		/// </summary>
		public virtual object copy()
		{
			return this;
		}

		/// <summary>
		/// Runs when the first button is added. The font must already have been set with setIFont,
		/// because its UI peer is read here.
		/// </summary>
		private void createGroup()
		{
			cbg.SetBounds(x, y, w, h);
			cbg.TabStop = false;
			cbg.ForeColor = Color.FromArgb(getIForeground());
			cbg.BackColor = Color.FromArgb(getIBackground());
			cbg.Font = (Font)(com.ms.wfc.ui.Font)getIFont().getUIPeer();
			cbg.Text = title;
		
		}

		/// <summary>
		/// Attaches rect to the panel at the group's bounds and copies the caption and its font and
		/// colors onto it.
		/// </summary>
		private void createRect()
		{
			rect.setPanel(panel);
			rect.setLabel();
			panel.add(rect);
			panel.setShape(rect, x, y, w, h);
			rect.setCaption(title);
			rect.setCaptionFont(getIFont());
			rect.setCaptionForeground(getIForeground());
			rect.setCaptionBackground(getIBackground());
		}

		/// <summary>
		/// Places the new button in row vec.Count. For h=100, thickness 1, titleHeight 14 and
		/// itemCount 3: nSep=(100-2-14)/10=8, and the buttons start at y=20, 44 and 68, each 16
		/// tall. A fourth item (vec.Count=3) lands at y=92, below the rows planned for.
		/// </summary>
		public virtual void addButton(object key, string description)
		{
			if (description.Length > currentMaxLength)
				currentMaxLength = description.Length;		
			WFCRadioButton	cb =new WFCRadioButton(description);
			// The group has to be created before the measurement below, because that measurement
			// uses cbg.Text and cbg.Font.
			if (vec.Count == 0)
			{
				cb.Select();
				createGroup();
			}
			Graphics g = cbg.CreateGraphics();
			// An empty caption is measured as "A", so a line of height is still reserved.
			titleHeight = (int)g.MeasureString(!cbg.Text.Equals("") ? cbg.Text: "A", cbg.Font).Height;

			g.Dispose();

			// Only listeners registered so far are attached; a key listener added later reaches
			// only buttons added after it.
			IEnumerator it = listKeyListeners.GetEnumerator();
			while (it.MoveNext())
				cb.addKeyListener((IKeyListener)it.Current);
		
			nSep = (h - rect.getThickness() * 2 - titleHeight) / (itemCount * 3 + 1);
			int t = h - (3 * (itemCount - vec.Count) + 1) * nSep ;
			int t1 = t - 2 *nSep;
			cbg.Controls.Add((Control)cb.getUIPeer());
			// x is LEFT_MARGIN (8); the width leaves that margin, the border thickness and one
			// pixel; the height is t-t1, which is 2*nSep.
			cb.SetBounds(LEFT_MARGIN, t,w-LEFT_MARGIN - rect.getThickness()-1, t-t1);
			// BigDecimal keys are kept unchanged, which is what the casts in getDecimalValue and
			// the Equals test in setValueObject need.
			object[] objs = new object[2];
			objs[0] = cb;
			// The class library's boxed numbers are kept as .NET numbers, which the getters convert.
			objs[1] = key is java.lang.Number && !(key is java.math.BigDecimal) ? (object)((java.lang.Number)key).doubleValue() : key;
			cb.Visible=true;
			vec.Add(objs);	
		}

		public virtual void setEnabled(bool enabled)
		{
			cbg.Enabled = enabled;	
		}

		/// <summary>
		/// Hides or shows rect together with the group.
		/// </summary>
		public virtual void setVisible(bool enabled)
		{
			if (rect != null)
				rect.setVisible(enabled);
			cbg.Visible = enabled;	
		}

		/// <summary>
		/// Needs cbg to have a parent; the constructor adds it to the panel's control.
		/// </summary>
		public virtual int getParentIBackground()
		{
			return cbg.Parent.BackColor.ToArgb();
		}

		public virtual int getIBackground()
		{
			return background.ToArgb();	
		}

		public virtual int getIForeground()
		{
			return foreground.ToArgb();
		}

		public virtual void setLeft(int value)
		{
			cbg.Left = value;	
		}

		public virtual void setTop(int value)
		{
			cbg.Top = value;	
		}

		public virtual void setHeight(int value)
		{
			cbg.Height = value;
		}

		public virtual void setWidth(int value)
		{
			cbg.Width = value; 	
		}

		public virtual IFont getIFont()
		{
			return font;
		}

		public virtual void setLocation(int a, int b)
		{
			cbg.Location = new Point(a, b);	
		}

		public virtual IComponent getIComponent()
		{
			return this;
		}

		public virtual string getName()
		{
			return "";
		}

		public virtual bool isVisible()
		{
			return cbg.Visible;
		}

		public virtual void setIForeground(int rgb)
		{
			this.foreground = Color.FromArgb(rgb);
			cbg.ForeColor = foreground;	
		}

		public virtual void  setIBackground(int rgb)
		{
			this.background = Color.FromArgb(rgb);
			cbg.BackColor = background;
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			cbg.TabStop = focusTraversable;
		}

		public virtual object getUIPeer()
		{
			return cbg;
		}

		/// <summary>
		/// Does nothing here, although fillParentChanged calls it.
		/// </summary>
		public virtual void invalidate()
		{
		}

		public virtual void validate()
		{
		}

		public virtual void setName(string s)
		{
		}

		public virtual void setSize(int a, int b)
		{
		}

		public virtual void setBounds(int a, int b, int c, int d)
		{
		}
				

		public virtual bool isEnabled()
		{
			return cbg.Enabled;	
		}

		/// <summary>
		/// Must be called before the first item is added, since createGroup reads the stored font.
		/// </summary>
		public virtual void setIFont(IFont font)
		{
			this.font = font;
			cbg.Font = (Font)(com.ms.wfc.ui.Font)font.getUIPeer();
			
		}

		/// <summary>
		/// Focuses the checked button, or the first one; with no items it does nothing.
		/// </summary>
		public virtual void requestFocus()
		{
			object item = currentObject();
			if (item != null)
				((WFCRadioButton)item).requestFocus();
			else if (vec.Count > 0)
			{
                object o = ((object[])vec[0])[0];
				((WFCRadioButton)o).requestFocus();
			}
		}

		public virtual void refresh()
		{
		}

		public virtual void repaint()
		{
		}

		public virtual string getText()
		{
            // If no button is checked, the first button's text is returned, matching the value
            // getters. With no items an empty string is returned.
            object[] objs = null;
            for (int i = 0; i < vec.Count; i++)
			{			
				objs = (object[])vec[i];
				if (((WFCRadioButton)objs[0]).Checked)
                {
					break;
                }
			}
			if (objs == null)
				return "";
			// If nothing is checked, the loop leaves objs on the last entry, so it is replaced by
			// the first entry here.
			if (!((WFCRadioButton)objs[0]).Checked)
				objs = (object[])vec[0];
			return ((WFCRadioButton)objs[0]).Text;
		}

		private object getKey(int position)
		{
			object[] objs = (object[])vec[position];
			return objs[1];
		}

		/// <summary>
		/// Gives the key of the checked button, or the first key when none is checked; returns null
		/// only when there are no items.
		/// </summary>
		private object currentKey()
		{
			if (vec.Count == 0)
				return null;

			object[] objs;
			for (int i = 0; i < vec.Count; i++)
			{			
				objs = (object[])vec[i];
				if (((WFCRadioButton)objs[0]).Checked)
					return objs[1];
			}

			objs = (object[])vec[0];
			return objs[1];
		}

		private object currentObject()
		{
			if (vec.Count == 0)
				return null;

			object[] objs;
			for (int i = 0; i < vec.Count; i++)
			{			
				objs = (object[])vec[i];
				if (((WFCRadioButton)objs[0]).Checked)
					return objs[0];
			}

			objs = (object[])vec[0];
			return objs[0];
		}

		/// <summary>
		/// Numeric keys are stored as double, so they are converted through IConvertible with the
		/// current culture; a key outside the sbyte range throws OverflowException. With no items
		/// the result is 0.
		/// </summary>
		public virtual sbyte getByteValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return ((IConvertible) currentKey()).ToSByte(GXutil.CurrentCultureInfo.NumberFormat);
			else
				return 0;			
		}

		public virtual short getShortValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return ((IConvertible) currentKey()).ToInt16(GXutil.CurrentCultureInfo.NumberFormat);
			else
				return 0;
		}

		/// <summary>
		/// Converting a double rounds half to even, so a key stored as 2.5 returns 2 and one stored
		/// as 3.5 returns 4.
		/// </summary>
		public virtual int getIntValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return ((IConvertible) currentKey()).ToInt32(GXutil.CurrentCultureInfo.NumberFormat);
			else
				return 0;
		}
	
		public virtual long getLongValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return ((IConvertible) currentKey()).ToInt64(GXutil.CurrentCultureInfo.NumberFormat);
			else
				return 0;
		}
	
		public virtual float getFloatValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return ((IConvertible) currentKey()).ToSingle(GXutil.CurrentCultureInfo.NumberFormat);
			else
				return 0;
		}

		public virtual double getDoubleValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return ((IConvertible) currentKey()).ToDouble(GXutil.CurrentCultureInfo.NumberFormat);
			else
				return 0;
		}
	
		/// <summary>
		/// The key must be a java.util.Date or the cast throws; with no items the null date is
		/// returned.
		/// </summary>
		public virtual java.util.Date getDateValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return (java.util.Date) currentKey();
			else
				return GXutil.nullDate();
		}

		public virtual java.math.BigDecimal getDecimalValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return (java.math.BigDecimal) currentKey();
			else
				return DecimalUtil.ZERO;
		}

		/// <summary>
		/// Only works when the key is a string; numeric keys, stored as double, fail the cast.
		/// </summary>
		public virtual string getStringValue()
		{
			object compareValue;
			if ((compareValue= currentKey()) != null)
				return (string) currentKey();
			else
				return "";
		}

		public virtual bool getBoolValue()
		{
      		object compareValue;
      		if ((compareValue= currentKey()) != null)
				return ((bool)compareValue);
			else
				return false;
		}
	
		/// <summary>
		/// Unlike the other setters, this sets every button: buttons whose key matches are checked
		/// and the rest are unchecked. If nothing matches, no button stays checked and the getters
		/// fall back to the first key. Keys are rounded to long first, so a key 1.6 matches idx 2.
		/// </summary>
		public virtual void setValue(long idx)
		{
			for (int i = 0; i < vec.Count; i++)
			{
				object[] objs = (object[])vec[i];
                if (((IConvertible)getKey(i)).ToInt64(GXutil.CurrentCultureInfo.NumberFormat) == idx)
					((WFCRadioButton)objs[0]).Checked =true;
				else
					((WFCRadioButton)objs[0]).Checked = false;
			}	
		}

		/// <summary>
		/// Checks only the first key that is equal and unchecks nothing; if no key matches, the
		/// current check stays as it was.
		/// </summary>
		public virtual void setValue(double idx)
		{
			for (int i = 0; i < vec.Count; i++)
                if (((IConvertible)getKey(i)).ToDouble(GXutil.CurrentCultureInfo.NumberFormat) == idx)
				{
					object[] objs = (object[])(vec[i]);
					((WFCRadioButton)objs[0]).Checked=true;
					break;
				}
		}


		/// <summary>
		/// Compares with Equals, so a match needs the same type and value; Date and BigDecimal keys
		/// are stored unchanged and can match.
		/// </summary>
		private void setValueObject(object idx)
		{
			for (int i = 0; i < vec.Count; i++)
				if (getKey(i).Equals(idx))
				{
					object[] objs = (object[])(vec[i]);
					((WFCRadioButton)objs[0]).Checked=true;
					break;
				}
		}

		public virtual void setValue(java.util.Date idx)
		{
			//RadioButton de Fecha
			setValueObject (idx);
		}

		public virtual void setValue(java.math.BigDecimal idx)
		{
			//RadioButton de Decimal
			setValueObject (idx);
		}

		/// <summary>
		/// Every key is cast to string, so a numeric key in the list throws before a match is
		/// found.
		/// </summary>
		public virtual void setValue(string idx)
		{
			for (int i = 0; i < vec.Count; i++)
				if (((string)getKey(i)).Equals(idx))
				{
					object[] objs = (object[])(vec[i]);
					((WFCRadioButton)objs[0]).Checked=true;
					break;
				}
		}

		public virtual void setValue(bool idx)
		{
			for (int i = 0; i < vec.Count; i++)
				if (((bool)getKey(i)) == idx)
				{
					object[] objs = (object[])(vec[i]);
					((WFCRadioButton)objs[0]).Checked=true;
					break;
				}
		}

		/// <summary>
		/// Checks the first button without unchecking the others here.
		/// </summary>
		public virtual void Clear()
		{
			if (vec.Count > 0)
			{
				object[] objs = (object[])vec[0];
				((WFCRadioButton)objs[0]).Checked =true;
			}
		}

		public virtual void setCaption(string newcaption)
		{
			this.title = newcaption; 
			cbg.Text = this.title;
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

		/// <summary>
		/// Only the buttons present now receive the listener; buttons added afterwards do not.
		/// </summary>
		public virtual void addFocusListener(IFocusListener l)
		{
			IEnumerator it = vec.GetEnumerator();
			while (it.MoveNext())
			{
				object[] objs = (object[])it.Current;
				((WFCRadioButton)objs[0]).addFocusListener(l);
			}
		}

		public virtual void removeActionListener(IActionListener l)
		{
			IEnumerator it = vec.GetEnumerator();
			while (it.MoveNext())
			{
				object[] objs = (object[])it.Current;
				((WFCRadioButton)objs[0]).removeActionListener(l);
			}
		}

		public virtual void addActionListener(IActionListener l)
		{
			IEnumerator it = vec.GetEnumerator();
			while (it.MoveNext())
			{
				object[] objs = (object[])it.Current;
				((WFCRadioButton)objs[0]).addActionListener(l);
			}
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			IEnumerator it = vec.GetEnumerator();
			while (it.MoveNext())
			{
				object[] objs = (object[])it.Current;
				((WFCRadioButton)objs[0]).addMouseListener(l);
			}
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			listKeyListeners.Add(l);
		}

		public virtual bool isValid()
		{
			return true;
		}

		public virtual string getDescription()
		{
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

		/// <summary>
		/// The index starts at 1: getItem(1) returns the button stored in vec[0].
		/// </summary>
		public virtual IRadioItem getItem(int index)
		{
			return (IRadioItem)((object[])vec[index - 1])[0];
		}

		/// <summary>
		/// Numeric descriptions are turned into text with Convert.ToString under the current
		/// culture.
		/// </summary>
		public virtual void addItem(long key, long description, int index)
		{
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
		/// The index is dropped; items are always appended.
		/// </summary>
		public virtual void addItem(object key, object desc, int idx)
		{
			addItem(key, desc);
		}

		/// <summary>
		/// The width ratio is the description length over staticMax. With staticMax 10 and a
		/// 20-character description the ratio is 2.0, so a 100-pixel button grows to 130
		/// (100*2*0.65) and the group becomes at least 142 wide. Below a ratio of 1, the button is
		/// made at least the group width minus 20.
		/// </summary>
		public virtual void addItem(object key, object desc)
		{
			if (staticMax == -1)
				staticMax = currentMaxLength;
			double percentage = (double)(desc.ToString().Length) / (double)staticMax;
			//adding button
			addButton(key, desc.ToString());
			// The last control in the group is the button that addButton just added.
			Control control = cbg.Controls[cbg.Controls.Count - 1];
			
			//resizing de control
			if (percentage >=1)
			{
			
				control.Width = Math.Max(control.Width, Utilities.doubleToInt(control.Width * percentage *0.65));
			    cbg.Width = Math.Max(originalWidth, control.Width + 12);
			}
			else
				control.Width = Math.Max(control.Width, cbg.Width - 20); 

			//resizing GroupBox
			if (initialCount < vec.Count)
				cbg.Height = Utilities.doubleToInt(cbg.Size.Height + control.Size.Height * 1.5);
		}
		
		public virtual void removeItem(int key) 
		{
			removeItem((object)key);
		}

		public virtual void  removeItem(long key)
		{
		    removeItem((object)key);
	    }
	    
	    public virtual void  removeItem(double key)
	    {
		    removeItem((object)key);
	    }

	    public virtual void  removeItem(short key)
	    {
		    removeItem((object)key);
	    }

	    public virtual void removeItem(sbyte key)
	    {
		    removeItem((object)key);
	    }

		/// <summary>
		/// Matches keys by their string form, so removeItem(2) finds a key stored as 2.0, whose
		/// text is "2"; only the first match is removed.
		/// </summary>
		public virtual void removeItem(object key)
		{   
			System.Console.Error.WriteLine("Quiero borrar: " + key.ToString ());
			IEnumerator e = vec.GetEnumerator();
			while (e.MoveNext ())
			{
				object[] objs = (object[]) e.Current;
				System.Console.Error.WriteLine("Chequeo Contra:" + objs[1].ToString() + " --> "+objs[1].Equals(key));
				if (objs[1].ToString().Equals(key.ToString())){
					Control c = (Control)objs[0];
					WFCFrame frame = (WFCFrame)((WFCPanel)panel.getIPanel()).getForm ();
					frame.SuspendLayout ();
					// Checked before the removal, which mirrors the growth condition in addItem.
					if (initialCount < vec.Count)
						cbg.Height = Utilities.doubleToInt(cbg.Size.Height - c.Size.Height * 1.5);

					
					int ind;
					int locy= 0;
					// The controls are copied into an array so that indexes stay fixed while the
					// button is removed from the collection.
					Control[] controls = new Control[cbg.Controls.Count];
					cbg.Controls.CopyTo(controls, 0);
					for (ind = 0; ind < controls.Length; ind++)
					{
						if (controls[ind] == c)
						{
							locy = c.Location.Y;
							cbg.Controls.Remove(c);
							break;
						}					
					}
					// Each later button moves into the slot of the one before it; removing the
					// button at y=44 moves the buttons at 68 and 92 up to 44 and 68.
					ind++;
					while (ind < controls.Length)
					{
						int newloc = controls[ind].Location.Y;
						controls[ind].Location = new System.Drawing.Point(controls[ind].Location.X, locy);
						locy = newloc;
						ind++;
					}
								
					frame.ResumeLayout ();	
					cbg.Controls.Remove (c);
					vec.Remove (objs);
					break;
				}
			}
		}

		public virtual void removeAllItems()
		{
			if (vec.Count == 0)
				return;
			// The first button's height stands for every row; with initialCount 3, five items and
			// 16-pixel rows the group shrinks by 48.
			int height = cbg.Controls[0].Height;
			IEnumerator it = vec.GetEnumerator();
			while (it.MoveNext())
			{
				object[] objs = (object[])it.Current;
				cbg.Controls.Remove((Control)objs[0]);
			}
			if (initialCount < vec.Count)
				cbg.Height = Utilities.doubleToInt(cbg.Size.Height - (vec.Count - initialCount) * height * 1.5);

			vec.Clear();
		}

		/// <summary>
		/// The GroupBox gets the tooltip through a new ToolTip and each existing button through the
		/// panel's frame; buttons added later get none.
		/// </summary>
		public virtual void setTooltip(string tooltip)
		{
			this.tooltip = tooltip;
			new ToolTip().SetToolTip(cbg, tooltip);
			IEnumerator it = vec.GetEnumerator();
			while (it.MoveNext())
			{
				object[] objs = (object[])it.Current;
				((WFCFrame)((WFCPanel)panel.getIPanel()).getForm()).setTooltip((com.ms.wfc.ui.Control)objs[0], tooltip);
			}
		}

		public virtual string getTooltip()
		{
			return tooltip;
		}
	}
}
