/*
 * Wraps an AWT Checkbox so that one object serves both the ICheckbox and IRadioButton interfaces.
 * It also supplies the sizes and painting needed to show the check state inside a column cell. AWT
 * item events reach itemStateChanged and are relayed to each IItemListener in itemList as an
 * AWTItemEvent that carries only the source, so listeners must call getState to learn the new
 * state. Focus, key and mouse subscribers go through adapters created on first use, while action
 * subscribers live in actionList. The column-layout methods depend on setColWidth so the check can
 * be centered.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using java.awt;
using java.awt.@event;
using java.util;

namespace com.elderen.uifactory.awt
{
    public class AWTCheckbox : Checkbox, ICheckbox, IRadioButton, ItemListener
    {
        bool focusTraversable = true;
        public IFont font;
        /// <summary>
        /// Field initializers run before the constructor body, so this Vector already exists when
        /// the constructor calls addItemListener.
        /// </summary>
        public Vector itemList = new Vector();

        AWTFocusListener FocusListener;
        AWTKeyListener KeyListener;
        AWTMouseListener MouseListener;
        public Vector actionList = new Vector();
        /// <summary>
        /// Side length in pixels of the drawn check; it is used for the real height, the real width
        /// and the centering.
        /// </summary>
        private const int CHECK_SIZE = 14;
        /// <summary>
        /// Column width from setColWidth; it stays 0 until that call.
        /// </summary>
        int width;
        /// <summary>
        /// Starts as the empty string rather than null.
        /// </summary>
        public string tooltip = "";

        public AWTCheckbox(string t)
            : base(t)
        {
            addItemListener(this);
        }

        public override bool isFocusTraversable()
        {
            return focusTraversable;
        }

        public virtual void setFocusTraversable(bool focusTraversable)
        {
            this.focusTraversable = focusTraversable;
        }

        public virtual string getCaption()
        {
            return this.getLabel();
        }

        public virtual void setCaption(string caption)
        {
            this.setLabel(caption);
        }

        public virtual bool isEventSource(object source)
        {
            return ((object)source == (object)this);
        }

        public virtual object getUIPeer()
        {
            return this;
        }

        public virtual int getParentIBackground()
        {
            if (getParent() != null)
                return ((Component)getParent()).getBackground().getRGB();
            // int.MaxValue is returned when the checkbox has no parent.
            return int.MaxValue;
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
            setBackground(new Color(c));
        }

        public virtual void setIForeground(int c)
        {
            setForeground(new Color(c));
        }

        public virtual com.elderen.uifactory.IFont getIFont()
        {
            return font;
        }

        public virtual void setIFont(com.elderen.uifactory.IFont f)
        {
            font = f;
            // The peer of f must be a java.awt.Font, or the cast throws after font has already
            // changed.
            setFont((Font)f.getUIPeer());
        }

        public virtual void setStateEvent(bool s)
        {
            // The new state is applied first, then item listeners are notified directly.
            // itemStateChanged forwards only the source, so the SELECTED code in this event never
            // reaches the listeners.
            setState(s);
            this.itemStateChanged(new ItemEvent(this, ItemEvent.ITEM_STATE_CHANGED, this, ItemEvent.SELECTED));
        }

        public virtual void addItemListener(IItemListener itemListener)
        {
            this.itemList.addElement(itemListener);
        }

        public virtual void itemStateChanged(ItemEvent fe)
        {
            // Each listener gets its own AWTItemEvent; when itemList is empty nothing happens.
            Enumeration en = itemList.elements();
            while (en.hasMoreElements() == true)
            {
                ((IItemListener)en.nextElement()).itemStateChanged(new AWTItemEvent(fe.getSource()));
            }
        }

        AWTFocusListener getFocusListener()
        {
            // The adapter attaches itself to this checkbox when created, so forwarding begins at
            // the first add or remove call.
            if (this.FocusListener == null)
                this.FocusListener = new AWTFocusListener(this);
            return this.FocusListener;
        }

        public virtual void removeFocusListener(IFocusListener l)
        {
            getFocusListener().removeListener(l);
        }

        public virtual void addFocusListener(IFocusListener l)
        {
            getFocusListener().addListener(l);
        }

        AWTKeyListener getKeyListener()
        {
            if (this.KeyListener == null)
                this.KeyListener = new AWTKeyListener(this);
            return this.KeyListener;
        }

        public virtual void removeKeyListener(IKeyListener l)
        {
            getKeyListener().removeListener(l);
        }

        public virtual void addKeyListener(IKeyListener l)
        {
            getKeyListener().addListener(l);
        }

        AWTMouseListener getMouseListener()
        {
            if (this.MouseListener == null)
                this.MouseListener = new AWTMouseListener(this);
            return this.MouseListener;
        }

        public virtual void removeMouseListener(IMouseListener l)
        {
            getMouseListener().removeListener(l);
        }

        public virtual void addMouseListener(IMouseListener l)
        {
            getMouseListener().addListener(l);
        }

        public virtual void addActionListener(IActionListener actionListener)
        {
            this.actionList.addElement(actionListener);
        }

        public virtual void removeActionListener(IActionListener actionListener)
        {
            this.actionList.removeElement(actionListener);
        }

        public virtual void actionPerformed(ActionEvent me)
        {
            Enumeration e = this.actionList.elements();
            while (e.hasMoreElements() == true)
                ((IActionListener)e.nextElement()).actionPerformed(new AWTActionEvent(me));
        }

        public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
        {
            // The drawing is delegated to AWTUIFactory, passing the current state and colors and a
            // CHECK_SIZE by CHECK_SIZE check; the IGraphics peer must be a java.awt.Graphics.
            AWTUIFactory.drawCheckBoxValue(getState(), this.getForeground(),
                this.getBackground(), (Graphics)graphics.getUIPeer(),
                x, y, w, h, CHECK_SIZE, CHECK_SIZE, 2, 4);
        }

        public virtual void parentUpdate()
        {
        }

        public virtual int getTopMargin()
        {
            return 0;
        }

        public virtual int getBottomMargin()
        {
            return 2;
        }

        public virtual int getLeftMargin()
        {
            // Centers the check in its column. For example, width 40 gives (40 - 14) / 2 = 13.
            // Integer division truncates toward zero, so while width is still 0 the result is -7.
            return (width - CHECK_SIZE) / 2;
        }

        public virtual int getRealHeight()
        {
            return CHECK_SIZE;
        }

        public virtual int getRealWidth()
        {
            return CHECK_SIZE;
        }

        public virtual void setColWidth(int width)
        {
            this.width = width;
        }

        public override int getY()
        {
            // Reads y from the component's current location, as set by setY or by layout.
            return base.getLocation().y;
        }

        public virtual void setY(int y)
        {
            // Keeps the current x and moves the checkbox only vertically.
            setLocation(base.getLocation().x, y);
        }

        public virtual void setTooltip(string tooltip)
        {
            this.tooltip = tooltip;
        }

        public virtual string getTooltip()
        {
            return tooltip;
        }

        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
