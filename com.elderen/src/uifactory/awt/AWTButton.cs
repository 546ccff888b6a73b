/*
 * Adapts an AWT Button to the toolkit-neutral IButton interface, while the object itself stays the
 * AWT component that getUIPeer returns. Colors cross the interface as packed RGB ints and become
 * AWT Color objects on the way in. Focus, key and mouse subscriptions go through adapter objects
 * that are created the first time each kind is used. Action subscribers are kept in actionList,
 * and each one receives every AWT ActionEvent wrapped in a new AWTActionEvent.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using java.awt;
using java.awt.@event;
using java.util;

namespace com.elderen.uifactory.awt
{
    public class AWTButton : Button, IButton, ActionListener
    {
        /// <summary>
        /// Returned by the isFocusTraversable override, so AWT focus traversal can be turned off
        /// for a single button; the constructor sets it to true.
        /// </summary>
        bool focusTraversable;
        /// <summary>
        /// The last IFont passed to setIFont; it is null until then and getIFont returns it as is.
        /// </summary>
        public IFont font;
        /// <summary>
        /// Set by setFiresEvents and read back by firesEvents; actionPerformed in this class does
        /// not check it.
        /// </summary>
        bool ez;

        AWTFocusListener FocusListener;
        AWTKeyListener KeyListener;
        AWTMouseListener MouseListener;
        /// <summary>
        /// Subscribers are notified in the order they were added, and one added twice is called
        /// twice; removeActionListener drops only the first occurrence.
        /// </summary>
        public Vector actionList;

        public AWTButton(string t)
            : base(t)
        {
            focusTraversable = true;
            ez = true;
            actionList = new Vector();
            addActionListener(this);
        }

        public override bool isFocusTraversable()
        {
            return focusTraversable;
        }

        public virtual void setFocusTraversable(bool focusTraversable)
        {
            this.focusTraversable = focusTraversable;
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
            // int.MaxValue stands for "no parent". AWTComponent.setIBackground reads the same
            // value as a request to take the parent's background.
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
            // new Color(int) reads c as 0xRRGGBB and makes the color opaque, so any alpha byte in
            // c is dropped.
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
            // f must be non-null and its peer must be a java.awt.Font, otherwise the cast throws
            // after the font field has already been replaced.
            setFont((Font)f.getUIPeer());
        }

        public virtual void setFiresEvents(bool firesEvents)
        {
            ez = firesEvents;
        }

        public virtual bool firesEvents()
        {
            return ez;
        }

        AWTFocusListener getFocusListener()
        {
            // The adapter registers itself with this button when it is constructed. AWT focus
            // events are therefore forwarded only after a focus listener has been added or removed
            // at least once.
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
            // A new AWTActionEvent is built for each listener, so listeners never share one
            // wrapper object.
            Enumeration e = this.actionList.elements();
            while (e.hasMoreElements())
                ((IActionListener)e.nextElement()).actionPerformed(new AWTActionEvent(me));
        }

        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
