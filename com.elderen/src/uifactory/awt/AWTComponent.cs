/*
 * Base AWT component implementing the toolkit-neutral IComponent, so callers can drive cursor,
 * colors, fonts and listeners through int codes and interface objects. Cursor codes are stored as
 * given and mapped to predefined AWT cursors. Colors travel as RGB ints, with int.MaxValue meaning
 * the parent's background. The setFont helpers act on the component passed in rather than on this
 * one, and setFontName and setFontSize need that component to already hold an AWTFont from
 * setIFont. Listener subscriptions go through adapters created and attached on first use.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using java.awt;

namespace com.elderen.uifactory.awt
{
    public class AWTComponent : Component, IComponent
    {
        /// <summary>
        /// Codes accepted by setMouseCursor and returned by getMouseCursor.
        /// </summary>
        private const int NORMAL_CURSOR = 0;
        private const int WAIT_CURSOR = 1;
        private const int H_RESIZE_CURSOR = 2;
        private const int V_RESIZE_CURSOR = 3;

        bool focusTraversable;
        /// <summary>
        /// The last code passed to setMouseCursor, kept even when it matched no case; it starts at
        /// 0, the normal cursor.
        /// </summary>
        int cursorId;
        public IFont font;
        AWTFocusListener FocusListener;
        AWTKeyListener KeyListener;
        AWTMouseListener MouseListener;

        public virtual object getUIPeer()
        {
            return this;
        }

        public AWTComponent()
        {
            focusTraversable = true;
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

        public virtual IComponent getIComponent()
        {
            return this;
        }

        public virtual void setWaitCursor()
        {
            setMouseCursor(WAIT_CURSOR);
        }

        public virtual void setNormalCursor()
        {
            setMouseCursor(NORMAL_CURSOR);
        }

        public virtual int getMouseCursor()
        {
            return cursorId;
        }

        public virtual void setMouseCursor(int cursorId)
        {
            this.cursorId = cursorId;
            // Horizontal resize shows the east-resize cursor and vertical resize the north-resize
            // cursor. An unknown code such as 7 shows the default cursor, while getMouseCursor
            // still returns 7.
            switch (cursorId)
            {
                case WAIT_CURSOR:
                    setCursor(Cursor.getPredefinedCursor(Cursor.WAIT_CURSOR));
                    break;
                case H_RESIZE_CURSOR:
                    setCursor(Cursor.getPredefinedCursor(Cursor.E_RESIZE_CURSOR));
                    break;
                case V_RESIZE_CURSOR:
                    setCursor(Cursor.getPredefinedCursor(Cursor.N_RESIZE_CURSOR));
                    break;
                case NORMAL_CURSOR:
                default:
                    setCursor(Cursor.getPredefinedCursor(Cursor.DEFAULT_CURSOR));
                    break;
            }
        }

        public virtual int getParentIBackground()
        {
            if (getParent() != null)
                return getParent().getBackground().getRGB();
            return int.MaxValue;
        }

        public virtual int getIBackground()
        {
            return getBackground().getRGB();
        }

        public virtual int getIForeground()
        {
            return getForeground().getRGB();
        }

        public virtual void setIBackground(int c)
        {
            // int.MaxValue, the value getParentIBackground returns when there is no parent, means
            // "inherit": the parent's current background is copied. Without a parent, the
            // background is left unchanged.
            if (c == int.MaxValue)
            {
                if (getParent() != null)
                    setBackground(getParent().getBackground());
            }
            else
                setBackground(new Color(c));
        }

        public virtual void setIForeground(int c)
        {
            setForeground(new Color(c));
        }

        public virtual IFont getIFont()
        {
            return font;
        }

        public virtual void setIFont(IFont f)
        {
            font = f;
            setFont((Font)f.getUIPeer());
        }

        public virtual void setFontBold(IComponent comp, int NewFontBold)
        {
            // comp must be an AWT Component. Only the bold bit changes and the name and size are
            // kept: style 3 (BOLD | ITALIC) with NewFontBold 0 gives 3 & ~1 = 2, and any non-zero
            // value sets bold. The IFont held by comp is not touched.
            Font fn = ((Component)comp).getFont();
            ((Component)comp).setFont(new Font(fn.getName(),
                NewFontBold == 0 ? fn.getStyle() & ~Font.BOLD : fn.getStyle() | Font.BOLD, fn.getSize()));

        }

        public virtual void setFontItalic(IComponent comp, int NewFontItalic)
        {
            // Works like setFontBold but on the italic bit: style 1 with NewFontItalic 5 gives 1 |
            // 2 = 3.
            Font fn = ((Component)comp).getFont();
            ((Component)comp).setFont(new Font(fn.getName(),
                NewFontItalic == 0 ? fn.getStyle() & ~Font.ITALIC : fn.getStyle() | Font.ITALIC, fn.getSize()));

        }

        public virtual void setFontName(IComponent comp, string NewFontName)
        {
            // comp.getIFont must return a non-null AWTFont, which means setIFont must have run on
            // comp first; the AWT font is then reloaded from that IFont's peer.
            IFont fn = comp.getIFont();
            ((AWTFont)fn).setGXName(NewFontName);
            ((Component)comp).setFont((Font)fn.getUIPeer());

        }

        public virtual void setFontSize(IComponent comp, int NewFontSize)
        {
            // Has the same requirement as setFontName: comp's IFont must be a non-null AWTFont
            // before its size is changed and its peer reapplied.
            IFont fn = comp.getIFont();
            ((AWTFont)fn).setGXSize(NewFontSize);
            ((Component)comp).setFont((Font)fn.getUIPeer());

        }

        public virtual void setFontUnderline(IComponent comp, int newStyle)
        {
        }

        public virtual void setFontStrikethru(IComponent comp, int newStyle)
        {
        }

        public virtual void setTooltip(string tooltip)
        {
        }

        public virtual string getTooltip()
        {
            return "";
        }

        AWTFocusListener getFocusListener()
        {
            // Created the first time any focus listener is added or removed; its constructor
            // registers it with this component.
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

        public virtual void addMouseMoveListener(IMouseMoveListener l)
        {
            // Move listeners share the same adapter as ordinary mouse listeners.
            getMouseListener().addListener(l);
        }

        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
