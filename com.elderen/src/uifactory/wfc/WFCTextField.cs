/*
 * Adapts a WFC Edit control to the toolkit's text-field interfaces, turning int-coded settings
 * (border, alignment, password, RGB colors) into WFC calls. Listeners are kept in lazily created
 * wrapper objects or in Vectors and are fired from WFC event handlers that the constructor
 * attaches. The inSetText flag, raised by setText, keeps text changed from code from reaching
 * text-changed listeners. The three-argument constructor adds a suggestion ListBox:
 * suggestListBoxSetValue fills and places it, the Down key moves focus into it, and picking an
 * entry copies it into the field. That value is applied again when the field next gets focus.
 */
using System;
using com.ms.wfc.ui;
namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCTextField.
	/// </summary>
	public class WFCTextField : com.ms.wfc.ui.Edit, ITextArea, IPasswordField, IFillParent
	{
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_CHAR = 0x0102;

		/// <summary>
		/// Receives the field's last text when onDestroy runs.
		/// </summary>
		private string text = null;
		private int alignTextFormat;
		public WFCPanel panel = null;
		public ListBox suggestListBox = null;
		public string suggestValue = null;
		public bool suggestSeted = false;

		private IMEManager imeMgr;

		/// <summary>
		/// Set to true by onDestroy and never reset here.
		/// </summary>
		public bool destroid = false;
		private bool focusTraversable = false;
		/// <summary>
		/// Last value passed to setEnabled; isEnabled returns it even when the read-only preference
		/// turns it into a read-only state instead.
		/// </summary>
		private bool enabled = true;
		private string tooltip = null;
		private WFCFocusListener FocusListener = null;
		public WFCKeyListener KeyListener = null;
		private WFCGXKeyListener GXKeyListener = null;
		private WFCMouseListener mouseListener = null;
		public java.util.Vector actionList = new java.util.Vector();
		private bool clickHandlerAdded = false;
		private java.util.Vector onTextChangedListeners = new java.util.Vector();

		/// <summary>
		/// True only while setText is running; onTextChanged checks it to skip listeners.
		/// </summary>
		public bool inSetText = false;

		private int width;
		/// <summary>
		/// Nonzero means the text is echoed as '*'; see setIsPassword.
		/// </summary>
		private int isPassword = 0;
		public IPopupMenu popupMenu = null;

		/// <summary>
		/// The field starts out of the tab order until setFocusTraversable(true) is called, and
		/// panel stays null when no GXPanel is given.
		/// </summary>
		public WFCTextField(com.elderen.ui.GXPanel panel, int i) : base()
		{
			this.setAnchor(WFCUIFactory.defaultAnchor);

			// onDestroy clears the text-changed listeners, so they are not called once the window
			// is gone.
			this.addOnDestroyHandle(new com.ms.wfc.core.EventHandler(this, "onDestroy"));
			this.setTabStop(false);
			setAutoSize(false);
			base.addOnTextChanged(new com.ms.wfc.core.EventHandler(this, "onTextChanged"));
			base.addOnLostFocus(new com.ms.wfc.core.EventHandler(this, "onLostFocus"));
			base.addOnGotFocus(new com.ms.wfc.core.EventHandler(this, "onGotFocus"));

			imeMgr = new WFCIMEManager();
			if(panel != null)
				this.panel = (WFCPanel)panel.getIPanel();
		}
			
		/// <summary>
		/// Adds or removes this field as a fill-parent listener of its panel, then recomputes the
		/// background at once.
		/// </summary>
		public virtual void setFillParent(bool fillParent)
		{
			if(panel != null)
				if (fillParent)
					panel.addFillParentListener(this);
				else
					panel.removeFillParentListener(this);
			// Skipped when panel is null, since fillParentChanged reads panel.
			if (panel != null)
				fillParentChanged(this);
		}

		public virtual void fillParentChanged(IComponent source)
		{
			// Takes the background from whatever component lies at this field's location: a
			// WFCGXRectangle gives its fill color, any other component gives its IBackground, and
			// when nothing is found the panel's background is used.
			IComponent c = panel.getComponentAt(this.getLocation());
			if(c != null)
			{
				if(c is WFCGXRectangle)
					this.setBackColor(new com.ms.wfc.ui.Color(((WFCGXRectangle)c).getFillColor()));
				else
					this.setIBackground(c.getIBackground());
				this.invalidate();
			}
			else
				this.setIBackground(panel.getIBackground());
		}

	
		public virtual void onDestroy(System.Object s, com.ms.wfc.core.Event e)
		{
			text = getText();
			onTextChangedListeners.removeAllElements();
			destroid = true;
		}

		/// <summary>
		/// The base setText fires onTextChanged, which returns early while inSetText is true, so
		/// text set in code is not reported to listeners.
		/// </summary>
		public override void setText(string msg)
		{
			inSetText = true;
			base.setText(msg);
			this.update();
			inSetText = false;
		}

		public virtual void setGXWidth(int width)
		{
		}

		public virtual bool isEventSource(Object source)
		{
			return source == this;
		}

		/// <summary>
		/// 0, 1 and 2 select no border, a single line and a 3D border; any other value leaves the
		/// border unchanged.
		/// </summary>
		public virtual void setBorderType(int type)
		{
			switch(type)
			{
				case 0 :
					setBorderStyle(BorderStyle.NONE);break;
				case 1 :
					setBorderStyle(BorderStyle.FIXED_SINGLE);break;
				case 2 :
					setBorderStyle(BorderStyle.FIXED_3D);break;
			}
		}

		public virtual void setEchoChar(char echo)
		{
			setPasswordChar(echo);
		}

		public virtual void setScrollbars(int x, int y, int w, int h)
		{}

		public virtual int getWidthInChars()
		{
			// Rounds width over the font's average character width; for example 100 pixels with an
			// average width of 7 gives 14.29, rounded to 14.
			return java.lang.Math.round((float)this.getWidth()/(float)this.getFont().getFontMetrics().averageWidth);
		}

		/// <summary>
		/// Selects from index 0 to getWidthInChars() - 1, so for a 14-character-wide field the
		/// selection end is 13, whatever the text length.
		/// </summary>
		public virtual void selectAllLeft()
		{
			if(getText().Length > 0)
			{
				com.elderen.dotnet.PolicyEngine.assertPermission(1);
				this.setSelectionStart(0);
				this.setSelectionEnd(this.getWidthInChars()-1);
			}
		}

		public virtual void deselectAll()
		{
			this.setHideSelection(true);
		}

		public virtual Object getUIPeer()
		{
			return this;
		}

		public virtual bool isFocusOwner()
		{
			return this.getFocused();
		}

		public override void setVisible(bool v)
		{
			base.setVisible(v);
			this.bringToFront();
		}


		/// <summary>
		/// int.MaxValue is returned when there is no parent, and setIBackground reads that same
		/// value as "use the parent's color".
		/// </summary>
		public virtual int getParentIBackground()
		{
			if(this.getParent() != null)
				return this.getParent().getBackColor().getRGB();
			else
				return int.MaxValue;
		}

		public virtual int getIBackground()
		{
			return this.getBackColor().getRGB();
		}

		public virtual int getIForeground()
		{
			return this.getForeColor().getRGB();
		}

		/// <summary>
		/// int.MaxValue copies the parent's back color, and any other value is taken as RGB.
		/// </summary>
		public virtual void setIBackground(int rgb)
		{
			if(rgb != int.MaxValue)
				this.setBackColor(new Color(rgb));
			else
				this.setBackColor(this.getParent().getBackColor());
		}

		public virtual void setIForeground(int rgb)
		{
			this.setForeColor(new Color(rgb));
		}

		public override void setFont(Font font)
		{
			base.setFont(font);
		}

		public virtual IFont getIFont()
		{
			return new WFCFont(this.getFont());
		}

		public virtual void setIFont(IFont f)
		{
			setFont((Font) f.getUIPeer());
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		/// <summary>
		/// Reports every dialog key as unhandled without calling the base class.
		/// </summary>
		public override bool processDialogKey(int keyData)
		{
			return false;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			this.setTabStop(focusTraversable);
		}

		/// <summary>
		/// With the FC_READONLY preference set, the control stays enabled and readOnly becomes
		/// enabled XOR true: setEnabled(false) makes it read-only and setEnabled(true) makes it
		/// editable.
		/// </summary>
		public override void setEnabled(bool enabled)
		{
			const bool modeForReadOnly = true;
			this.enabled = enabled;
			if(!UIFactory.getClientPreferences().getFC_READONLY())
				base.setEnabled(enabled);
			else
				base.setReadOnly(enabled ^ modeForReadOnly);
		}

		public virtual bool isEnabled()
		{
			return enabled;
		}

		public virtual bool isVisible()
		{
			return this.getVisible();
		}

		public virtual void validate()
		{
			this.invalidate();
		}

		/// <summary>
		/// Selects all text only when the form really made this field its active control.
		/// </summary>
		public virtual void requestFocus()
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			this.getForm().setActiveControl(this);
			if(this.getForm().getActiveControl()==this)
				this.selectAll();
		}

		public virtual void repaint()
		{
			this.update();
		}

		public virtual int getCaretPosition()
		{
			return this.getSelectionStart();
		}

		public virtual void setCaretPosition(int pos)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			this.setSelectionStart(pos);
			this.setSelectionEnd(pos);
		}

		/// <summary>
		/// The column count limits the number of characters that can be typed; it does not change
		/// the width.
		/// </summary>
		public virtual void setColumns(int cols)
		{
			this.setMaxLength(cols);
		}

		public virtual void setTooltip(string tooltip)
		{
			// The tooltip is registered with the form, which must be a WFCFrame.
			this.tooltip = tooltip;
			((WFCFrame)this.getForm()).setTooltip(this, tooltip);
		}

		public virtual string getTooltip()
		{
			return tooltip;
		}

		// ++++++++++ Listeners
		// Focus Listener
		private WFCFocusListener getFocusListener()
		{
			if(FocusListener == null)
				FocusListener = new WFCFocusListener(this);
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
		}

		// Key Listener
		private WFCKeyListener getKeyListener()
		{
			if(KeyListener == null)
				KeyListener = new WFCKeyListener(this);
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
		}

		private WFCGXKeyListener getGXKeyListener()
		{
			if(GXKeyListener == null)
				GXKeyListener = new WFCGXKeyListener(this);
			return GXKeyListener;
		}

		public virtual void removeGXKeyListener(IGXKeyListener l)
		{
			getGXKeyListener().removeListener(l);
		}

		public virtual void addGXKeyListener(IGXKeyListener l)
		{
			getGXKeyListener().addListener(l);
		}


		// Mouse Listener
		private WFCMouseListener getMouseListener()
		{
			if(mouseListener == null)
                mouseListener = new WFCMouseListener(this);
			return mouseListener;
		}

		public virtual void removeMouseListener(IMouseListener l)
		{
			getMouseListener().removeListener(l);
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			getMouseListener().addListener(l);
		}

		// Action Listener
		public virtual void removeActionListener(IActionListener l)
		{
			actionList.removeElement(l);
		}

		public virtual void addActionListener(IActionListener l)
		{
			actionList.addElement(l);
			// The click handler is attached only once, so one click
			// never raises the listeners twice; removing every listener leaves the handler
			// attached.
			if(!clickHandlerAdded)
			{
				clickHandlerAdded = true;
				this.addOnClick(new com.ms.wfc.core.EventHandler(this, "actionPerformed"));
			}
		}

		/// <summary>
		/// Each listener gets its own new WFCActionEvent built from the same source and event.
		/// </summary>
		void actionPerformed(System.Object source, com.ms.wfc.core.Event e)
		{
			java.util.Enumeration en = actionList.elements();
			while( en.hasMoreElements() )
				((IActionListener)en.nextElement()).actionPerformed(new WFCActionEvent(source, e));

			
		}

		public virtual void onTextChanged(System.Object s, com.ms.wfc.core.Event e)
		{
		if(inSetText)
			return;
		java.util.Enumeration en  = onTextChangedListeners.elements();
		while(en.hasMoreElements())
		((ITextChangedListener) en.nextElement()).onTextChanged(s);
		}

		public virtual void addTextChangedListener(ITextChangedListener listener)
		{
			onTextChangedListeners.addElement(listener);
		}

		public virtual void removeTextChangedListener(ITextChangedListener listener)
		{
			onTextChangedListeners.removeElement(listener);
		}
		/// <summary>
		/// Input 1 means right and 2 means center, but alignTextFormat stores center as 1 and right
		/// as 2 (for example input 2 gives CENTER and format 1). Any other input aligns left and
		/// leaves alignTextFormat unchanged.
		/// </summary>
		public virtual void setAlignment(int alignment)
		{
			int align = HorizontalAlignment.LEFT;
	
			switch(alignment)
			{
				case 0 :
					align=HorizontalAlignment.LEFT;
					this.alignTextFormat=0;
					break;
				case 2 :
					align=HorizontalAlignment.CENTER;
					this.alignTextFormat=1;
					break;
				case 1 :
					align=HorizontalAlignment.RIGHT;
					this.alignTextFormat=2;
					break;
			}
			setTextAlign(align);
		}
    
		/// <summary>
		/// Fills the rectangle, then draws the current text with the field's color and font. The
		/// draw flags are the alignTextFormat code plus 2048, and the width is w - 1.
		/// </summary>
		public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			Graphics g= (Graphics) graphics.getUIPeer();
			g.fill(x,y,w,h);
			g.setTextColor(this.getForeColor());
			g.setFont(this.getFont());
			g.drawString(this.getText(),new Rectangle(x,y,w-1,h), (alignTextFormat+2048));
		}

		/// <summary>
		/// c ends as Int32.MinValue + 1 and is passed as the lParam of both messages.
		/// </summary>
		public virtual void toUpperCase(IKeyEvent e)
		{
			int c=0;
			c=c+ System.Int32.MinValue;
			++c;
			// Only a lowercase character with an uppercase form is replaced: the uppercase
			// character is sent as key-down and char messages, and the original event is consumed.
			if ( java.lang.Character.isLowerCase(e.getKeyChar()) && java.lang.Character.isUpperCase(java.lang.Character.toUpperCase(e.getKeyChar())))
			{
				sendMessage(WM_KEYDOWN, (int)java.lang.Character.toUpperCase(e.getKeyChar()), c);
				sendMessage(WM_CHAR, (int)java.lang.Character.toUpperCase(e.getKeyChar()), c);
				e.consume();
			}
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
			cut();
		}

		public virtual void doCopy()
		{
			copy();
		}
		public virtual void doPaste()
		{
			paste();
		}

		public virtual void doSelectAll()
		{
			selectAll();
		}

		public virtual void doDelete()
		{
			this.setSelectedText("");
		}

		/// <summary>
		/// A zero password char turns masking off.
		/// </summary>
		public virtual void setIsPassword(int password)
		{
			isPassword = password;
			if(isPassword != 0)
				setEchoChar('*');
			else
				setEchoChar((char)0);
		}

		public virtual sbyte getIsPassword()
		{
			return (sbyte)isPassword;
		}

		public virtual void cancelContextMenu()
		{
			// Installs an empty ContextMenu in place of the control's own menu.
			base.setContextMenu(new ContextMenu());
		}


		public virtual void setIMEMode(int imeMode)
		{
			imeMgr.SetIMEMode(imeMode);
		}
		/// <summary>
		/// If a suggestion was picked while the list had focus, it is written back here and the
		/// flag is cleared; the IME is then started for this window handle.
		/// </summary>
		public virtual void onGotFocus (System.Object s, com.ms.wfc.core.Event e) 
		{
			if(suggestSeted)
			{
				suggestSeted=false;
				setText(suggestValue);
				suggestValue="";
			}
			imeMgr.StartIMEMode(this.getHandle());
		}
		public virtual void onLostFocus (System.Object s, com.ms.wfc.core.Event e) 
		{
				imeMgr.StopIMEMode(this.getHandle());
				if(suggestListBox!=null)
				suggestListBox.setVisible(false);
		}
		public virtual IPopupMenu getPopupMenu()
		{
			if (popupMenu == null)
				popupMenu = new WFCPopupMenu(this);

			return popupMenu;
		
		}
		/// <summary>
		/// Adds the suggestion list, hidden, and the Down-key handler that moves focus into it. The
		/// list is only added to the panel by the first suggestListBoxSetValue call.
		/// </summary>
		public WFCTextField(com.elderen.ui.GXPanel panel, int i, bool suggest) : this(panel, i)
		{

			base.addOnKeyDown(new KeyEventHandler(this, "onKeyDown"));
					
			suggestListBox = new ListBox();
			suggestListBox.setVisible(false);
			suggestListBox.addOnGotFocus(new com.ms.wfc.core.EventHandler(this, "onGotFocusListBox"));
			suggestListBox.addOnLostFocus(new com.ms.wfc.core.EventHandler(this, "onLostFocusListBox"));
			suggestListBox.addOnClick(new com.ms.wfc.core.EventHandler(this, "onClickListBox"));
			suggestListBox.addOnKeyUp(new KeyEventHandler(this, "onKeyUpListBox"));

		}
	
		public virtual void onKeyDown(System.Object s, KeyEvent e)
		{
			if(e.keyData == Key.DOWN)
			{suggestListBox.focus();}
		}
	
		/// <summary>
		/// The list is visible only while it has focus, and it is hidden again when the field or
		/// the list loses focus.
		/// </summary>
		public virtual void onGotFocusListBox(System.Object s, com.ms.wfc.core.Event e) 
		{
			suggestListBox.setVisible(true);
		}
		public virtual void onLostFocusListBox(System.Object s, com.ms.wfc.core.Event e) 
		{
			suggestListBox.setVisible(false);
		}
		/// <summary>
		/// Stores the chosen text in suggestValue and sets suggestSeted before focusing the field,
		/// so that onGotFocus applies it again.
		/// </summary>
		public virtual void onClickListBox(System.Object s, com.ms.wfc.core.Event e)
		{
			setText((string)suggestListBox.getSelectedItem());
			suggestListBox.setVisible(false);
			suggestValue=getText();
			suggestSeted=true;
			this.focus();
		}
		public virtual void onKeyUpListBox(System.Object s, KeyEvent e) 
		{
			// Space, Tab, Escape and Enter accept the selected item the same way a click does. Tab
			// moves focus on through the focus manager instead of back to this field.
			if((e.keyData == Key.SPACE)||
					(e.keyData == Key.TAB)||
					(e.keyData == Key.ESCAPE)||
					(e.keyData == Key.RETURN))
				{
				setText((string)suggestListBox.getSelectedItem());
				suggestListBox.setVisible(false);
				suggestValue=getText();
				suggestSeted=true;
				if(e.keyData == Key.TAB)
					{
					com.elderen.ui.GXWorkpanel.lastCaller().getFocusManager().transferFocus();
					}
				else
					this.focus();
				}
			// The Up and Down keys preview the newly selected item in the field without accepting
			// it.
			if(((e.keyData == Key.UP) ||  (e.keyData == Key.DOWN)) && suggestListBox.getSelectedItem() != null)
				{
					setText((string)suggestListBox.getSelectedItem());
				}
			}

		public virtual void parentUpdate()
		{
			getForm().update();
		}

		bool firstTime=true;
		/// <summary>
		/// On the first call the list is added to both the panel's container and the panel. Each
		/// call clears the items, then places the list only when the collection has items, and adds
		/// them from index 1 to getCount(). An empty collection leaves the list empty and unplaced.
		/// </summary>
		public virtual void suggestListBoxSetValue(EldeRen.Utils.GxStringCollection dscs)
		{
			if(suggestListBox!=null)
			{
				if(firstTime)
				{
					panel.getContainer().add(suggestListBox);
					panel.add(suggestListBox);
					firstTime=false;
				}
			int i=1;
			suggestListBox.removeAll();
			if(dscs.getCount()>0)
				initListBox(dscs);
			for(i=1;i<=dscs.getCount();i++)
				suggestListBox.addItem(dscs.item(i));
		   }
		}
		/// <summary>
		/// Puts the list below the field, or above it when there is not enough room. With MDI forms
		/// the base y comes from the grandparent and the limit is the MDI client area; otherwise it
		/// is the parent and the screen's working area.
		/// </summary>
		private void initListBox(EldeRen.Utils.GxStringCollection dscs)
		{
			bool mdiForms = ModelContext.getModelContext().getClientPreferences().getMDI_FORMS();
			Rectangle ClientRect = null;
			int ptoY_Base= 0;
			if(mdiForms)
			{
				ClientRect = WFCMDIFrame.instance.getClientRect();
				ptoY_Base = this.getParent().getParent().getLocation().y;
			}
			else
			{
				ClientRect = Screen.getPrimary().workingArea;
				ptoY_Base = this.getParent().getLocation().y;
			}
			int parent_height = this.getParent().getHeight();
			int ptoY_List       = this.getBounds().y + this.getHeight();
			// One field height for each item; for example 5 items in a 20-pixel field give 100.
			int suggestListBox_height = this.getHeight()* dscs.getCount();
			int partNeeded = ptoY_List + suggestListBox_height + this.getHeight();
			int partNeededTotalScreen = ptoY_Base + ptoY_List + suggestListBox_height + this.getHeight();
			// Example: a field at y = 200 and 20 high with 5 items gives ptoY_List = 220 and
			// partNeeded = 340. In a 300-pixel parent the list goes above, at y = 120 with height
			// 80; otherwise it goes at y = 220 with height 100.
			if((partNeeded > parent_height) || (partNeededTotalScreen > ClientRect.height))
				suggestListBox.setBounds(this.getBounds().x, ptoY_List-suggestListBox_height, this.getWidth(), suggestListBox_height -this.getHeight());
			else
				suggestListBox.setBounds(this.getBounds().x, ptoY_List, this.getWidth(), suggestListBox_height);
			suggestListBox.setFont(this.getFont());
			suggestListBox.bringToFront();
			suggestListBox.setVisible(true);
        }


		public override void dispose()
		{
			// Disposing the field also disposes its suggestion list; the panel it was given stays.
			if(suggestListBox != null)
				suggestListBox.dispose();
			base.dispose();
		}
	}
}
