/*
 * Adapts an AWT TextField to IPasswordField, adding alignment by space padding, a read-only mode,
 * password echo and bridged listener lists. It registers itself as its own ActionListener and
 * TextListener: actionPerformed fans out to IActionListeners, and textValueChanged fans out to
 * ITextChangedListeners. setText pads the text by the current alignment and sets inSetText, so the
 * text event it causes is swallowed rather than reported. Focus, key, mouse and GX key listeners
 * go through adapters created on first use.
 */
namespace com.elderen.uifactory.awt
{
	using System;
	using EldeRen.Application;
	using com.elderen.db.driver;
	using System.Windows.Forms;
	using EldeRen.Data;
	using EldeRen.Data.NTier;
	using EldeRen.Data.NTier.ADO;
	using EldeRen.XML;
	using EldeRen.Configuration;
	using EldeRen.Utils;
	using com.elderen;
	using Object = System.Object;
	using System.Web.Services.Protocols;
	using System.Runtime.CompilerServices;
	using System.Collections.Specialized;
	using java.awt;
	using java.awt.@event;
	using com.elderen.uifactory;

	public class AWTTextField : TextField, IPasswordField, ActionListener, TextListener
	{
		private IFont font;
		bool focusTraversable = true;
		bool enabled = true;
		int alignment = 0;
		/// <summary>
		/// A fallback width for padding when the field has no laid-out width yet; it stays -1 until
		/// setGXWidth runs.
		/// </summary>
		int gxWidth = -1;
		AWTFocusListener FocusListener = null;
		AWTGXKeyListener GXKeyListener = null;
		AWTKeyListener KeyListener = null;
		AWTMouseListener MouseListener = null;
		java.util.Vector actionList = new java.util.Vector();
		private java.util.Vector onTextChangedListeners = new java.util.Vector();
		/// <summary>
		/// Raised by setText and cleared by the next text event, or at the end of setText when the
		/// text did not change.
		/// </summary>
		private bool inSetText = false;

		public AWTTextField(int columns) : base(columns) {
			base.addActionListener(this);
			base.setEnabled(true);
			base.addTextListener(this);
		}
		private int width;
		private int isPassword = 0;

		public override void setEnabled(bool enabled)
		{
			this.enabled = enabled;
			this.setEditable(enabled);
			// With the FC_READONLY preference on, a disabled field stays enabled in AWT and is
			// only made non-editable. With the preference off, AWT enabling follows as well.
			if (!UIFactory.getClientPreferences().getFC_READONLY())
				base.setEnabled(enabled);
		}

		public override bool isEnabled()
		{
			// isEnabled follows that split: with the preference on, it also needs the stored flag,
			// because the base stays enabled.
			if (!UIFactory.getClientPreferences().getFC_READONLY())
				return base.isEnabled();
			else
				return (base.isEnabled() && enabled) ? true : false;
		}

		public virtual void selectAllLeft()
		{
			if (this.getText().Length > 0)
			{
				this.setSelectionStart(0);
				this.setSelectionEnd(this.getText().Length);
			}
		}

		public virtual void setGXWidth(int width)
		{
			this.gxWidth = width;
		}

		public override bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public virtual void setBorderType(int type)
		{
		}

		public virtual bool isEventSource(object source)
		{
			return (source == (object)this ? (sbyte)1 : (sbyte)0) != 0;
		}

		public override int getCaretPosition()
		{
			// While text is selected, the reported caret is the lower bound of the selection,
			// whichever way it was made.
			if (this.getSelectionStart() == this.getSelectionEnd())
				return base.getCaretPosition();
			else if (this.getSelectionStart() > this.getSelectionEnd())
				return this.getSelectionEnd();
			else
				return this.getSelectionStart();
		}

		public virtual object getUIPeer()
		{
			return this;
		}

		public virtual void deselectAll()
		{
			this.setSelectionEnd(0);
		}

		public virtual bool isFocusOwner()
		{
			java.awt.Frame fr = GXutil.getFrame(this);
			return (fr == null || (object)fr.getFocusOwner() != (object)this) ? false : true;
		}

		public virtual void setScrollbars(int x, int y, int w, int h)
		{
		}

		public virtual int getParentIBackground()
		{
			return this.getParent().getBackground().getRGB();
		}

		public virtual int getIBackground()
		{
			return this.getBackground().getRGB();
		}

		public virtual int getIForeground()
		{
			return this.getForeground().getRGB();
		}

		public virtual void setIBackground(int c)
		{
			this.setBackground(new java.awt.Color(c));
		}

		public virtual void setIForeground(int c)
		{
			this.setForeground(new java.awt.Color(c));
		}

		public virtual IFont getIFont()
		{
			// Returns the IFont last passed to setIFont, so the same object comes back; it is null
			// before the first call.
			return font;
		}

		public virtual void setIFont(IFont f)
		{
			font = f;
			this.setFont((java.awt.Font)f.getUIPeer());
		}

		public override void setText(String text)
		{
			String old = getText();
			inSetText = true;
			// Alignment 0 is left, 1 is right, 2 is centre. Any other value stores no text, and the
			// flag is cleared below when the text stays the same.
			switch (alignment)
			{
				case 0:
					base.setText(text);
					break;
				case 1:
					base.setText(alignRight(text));
					break;
				case 2:
					base.setText(alignCenter(text));
					break;
			}
			// No text event follows an unchanged text, so a flag left set would swallow the next
			// user edit.
			if (String.Equals(getText(), old))
				inSetText = false;
		}

		private String alignRight(String text)
		{
			FontMetrics fm = this.getFontMetrics(this.getFont());
			// Uses the laid-out width, or gxWidth before layout. With both unset, w is -1 and no
			// padding is added.
			int w = this.getBounds().width != 0 ? this.getBounds().width : gxWidth;
			int b;
			text = text.Trim();
			// Grows b one space at a time until the padded text reaches w. With w 100, 4-pixel
			// spaces and a 60-pixel text, b stops at 10. Two spaces are dropped to leave a margin,
			// giving 8 spaces and 92 pixels.
			for (b = 0; fm.stringWidth(GXutil.replicate(" ", b) + text) < w; b++) ;
			if (b > 0) b = b - 2;
			return GXutil.replicate(" ", b) + text;
		}

		private String alignCenter(String text)
		{
			FontMetrics fm = this.getFontMetrics(this.getFont());
			int w = this.getBounds().width != 0 ? this.getBounds().width : gxWidth;
			int b;
			text = text.Trim();
			// Runs the same search with b spaces on each side. With those numbers, 8b + 60 reaches
			// 100 at b 5, leaving 3 spaces on each side.
			for (b = 0; fm.stringWidth(GXutil.replicate(" ", b) + text + GXutil.replicate(" ", b)) < w; b++) ;
			if (b > 0) b = b - 2;
			return GXutil.replicate(" ", b) + text + GXutil.replicate(" ", b);
		}

		public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			java.awt.Graphics gr = (java.awt.Graphics)graphics.getUIPeer();
			java.awt.FontMetrics fm = this.getFontMetrics(this.getFont());
			int xaux;

			// Fills with the colour the caller already set on the graphics, then switches to the
			// foreground colour for the text.
			gr.fillRect(x, y, w, h);
			gr.setColor(this.getForeground());
			gr.setFont(this.getFont());
			xaux = 0;
			// Right alignment keeps a 3-pixel margin and centring splits the slack: with w 100 and
			// a 60-pixel text, xaux is 37 or 20. The baseline sits one line height down, less the
			// maximum descent.
			if (alignment == 1) xaux = w - fm.stringWidth(this.getText()) - 3;
			else if (alignment == 2) xaux = (w - fm.stringWidth(this.getText())) / 2;
			gr.drawString(this.getText(), xaux + x, y + fm.getHeight() - fm.getMaxDescent());
		}

		public virtual void setTooltip(String tooltip)
		{
		}

		public virtual String getTooltip()
		{
			return "";
		}

		private AWTFocusListener getFocusListener()
		{
			if (FocusListener == null) FocusListener = new AWTFocusListener(this);
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l)
		{
			this.getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l)
		{
			this.getFocusListener().addListener(l);
		}

		private AWTGXKeyListener getGXKeyListener()
		{
			if (GXKeyListener == null) GXKeyListener = new AWTGXKeyListener(this);
			return GXKeyListener;
		}

		public virtual void removeGXKeyListener(IGXKeyListener l)
		{
			this.getGXKeyListener().removeListener(l);
		}

		public virtual void addGXKeyListener(IGXKeyListener l)
		{
			this.getGXKeyListener().addListener(l);
		}

		private AWTKeyListener getKeyListener()
		{
			if (KeyListener == null) KeyListener = new AWTKeyListener(this);
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l)
		{
			this.getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			this.getKeyListener().addListener(l);
		}

		private AWTMouseListener getMouseListener()
		{
			if (MouseListener == null) MouseListener = new AWTMouseListener(this);
			return MouseListener;
		}

		public virtual void removeMouseListener(IMouseListener l)
		{
			this.getMouseListener().removeListener(l);
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			this.getMouseListener().addListener(l);
		}

		public virtual void addActionListener(IActionListener actionListener)
		{
			// Actions run in the order they were added; duplicates are kept and run again.
			actionList.addElement(actionListener);
		}

		public virtual void removeActionListener(IActionListener actionListener)
		{
			actionList.removeElement(actionListener);
		}

		public virtual void actionPerformed(ActionEvent me)
		{
			java.util.Enumeration ite = actionList.elements();
			// Each listener gets its own AWTActionEvent wrapper around the same AWT event.
			while (ite.hasMoreElements())
				((IActionListener)ite.nextElement()).actionPerformed(new AWTActionEvent(me));
		}

		public virtual void textValueChanged(TextEvent @event)
		{
			// Swallows the one event produced by a setText that changed the text, so only user
			// edits reach the listeners.
			if (inSetText) inSetText = false;
			else {
				object Source = @event.getSource();
				java.util.Enumeration ite = onTextChangedListeners.elements();
				while (ite.hasMoreElements()) ((ITextChangedListener) ite.nextElement()).onTextChanged(Source);
			}
		}

		public virtual void addTextChangedListener(ITextChangedListener listener)
		{
			onTextChangedListeners.addElement(listener);
		}

		public virtual void removeTextChangedListener(ITextChangedListener listener)
		{
			onTextChangedListeners.removeElement(listener);
		}

		public virtual void parentUpdate()
		{
		}

		public virtual void toUpperCase(IKeyEvent e)
		{
			KeyEvent ke = (KeyEvent)e.getUIPeer();
			// Replaces the character in the AWT KeyEvent so the field receives it in uppercase,
			// unless the event was already consumed.
			if (!ke.isConsumed()) ke.setKeyChar(java.lang.Character.toUpperCase(e.getKeyChar()));
		}

		public virtual void setAlignment(int alignment)
		{
			// The alignment is only stored. The shown text is re-padded on the next setText, and
			// drawValue reads the value directly.
			this.alignment = alignment;
		}

		public virtual int getTopMargin()
		{
			return 0;
		}

		public virtual int getBottomMargin()
		{
			return 0;
		}

		public virtual int getLeftMargin()
		{
			return 0;
		}

		public virtual void setColWidth(int width)
		{
			this.width = width;
		}

		public virtual void doCut()
		{
		}

		public virtual void doCopy()
		{
		}

		public virtual void doPaste()
		{
		}

		public virtual void doSelectAll()
		{
			this.selectAll();
		}

		public virtual void doDelete()
		{
		}

		public virtual void setIsPassword(int password)
		{
			this.isPassword = password;
			// Only 1 masks the text with '*'. Any other value sets echo character 0, which AWT
			// shows as plain text.
			if (this.isPassword == 1)
				setEchoChar('*');
			else
				setEchoChar('\0');
		}

		public virtual sbyte getIsPassword()
		{
			return (sbyte)isPassword;
		}

		public virtual void cancelContextMenu()
		{
		}

		public virtual void setIMEMode(int imeMode)
		{
		}

		public virtual IPopupMenu getPopupMenu()
		{
			return null;
		}

		public virtual void suggestListBoxSetValue(com.elderen.internet.StringCollection dscs)
		{
		}

		public virtual void dispose()
		{
		}

		public virtual void suggestListBoxSetValue(EldeRen.Utils.GxStringCollection dscs)
		{
		}
		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public override object MemberwiseClone()
		{
			object o = base.MemberwiseClone();
			return o;
		}

	}

}
