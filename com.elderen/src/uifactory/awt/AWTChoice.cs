/*
 * Wraps an AWT Choice drop-down as an IChoice. It adds index-based editing of items, painting of
 * the current selection into a cell, and relay of item events to IItemListener subscribers. Item
 * edits go straight to the AWT list, and insertItemAt shifts the selection so the same entry stays
 * selected. Item events reach itemStateChanged and are passed to each listener in itemList as an
 * AWTItemEvent carrying only the source. Focus, key and mouse subscribers go through adapters
 * created on first use.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using java.awt;
using java.awt.@event;
using java.util;

namespace com.elderen.uifactory.awt
{
    public class AWTChoice : Choice, IChoice, ItemListener
    {
        /// <summary>
        /// Set to true by the constructor and returned by isFocusTraversable.
        /// </summary>
        bool focusTraversable;
        public IFont font;

        AWTFocusListener FocusListener;
        AWTKeyListener KeyListener;
        AWTMouseListener MouseListener;

        public Vector itemList;
        int width;
        /// <summary>
        /// null until setTooltip is called, because the field has no initializer.
        /// </summary>
        string tooltip;

        public AWTChoice()
        {
            focusTraversable = true;
            // itemList is created before the constructor hands the object to addItemListener.
            itemList = new Vector();
            addItemListener(this);
        }

        public virtual void setItemHeight(int height)
        {
        }

        public virtual void setSorted(bool sorted)
        {
        }

        public virtual void setGXStyle(int style)
        {
        }

        public virtual string getText()
        {
            // Returns the selected entry's text, which is null when the list has no selection.
            return this.getSelectedItem();
        }

        public override bool isFocusTraversable()
        {
            return focusTraversable;
        }

        public virtual void setFocusTraversable(bool focusTraversable)
        {
            this.focusTraversable = focusTraversable;
        }

        public virtual void changeItemAt(int item, string description)
        {
            // Replaces the text at item by removing it and reinserting at the same index, so the
            // item count and the other indexes stay the same; item must be a valid index.
            remove(item);
            insert(description, item);
        }

        public virtual bool isEventSource(object source)
        {
            return ((object)source == (object)this);
        }

        public virtual object getUIPeer()
        {
            return this;
        }

        public virtual void removeItem(int index)
        {
            remove(index);
        }

        public virtual void insertItemAt(int idx, string description)
        {
            // Keeps the same entry selected. For example, with selected 2 and idx 1 the old entry
            // moves to 3, so select(3) follows; with idx 3 nothing before it shifts. With no
            // selection the index is -1, so any non-negative idx skips the reselect.
            int selected = getSelectedIndex();
            insert(description, idx);
            if (idx <= selected)
                select(selected + 1);
        }

        public virtual int getParentIBackground()
        {
            if (getParent() != null)
                return ((Component)getParent()).getBackground().getRGB();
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

        public virtual IFont getIFont()
        {
            return font;
        }

        public virtual void setIFont(IFont f)
        {
            font = f;
            // The peer of f must be a java.awt.Font, or the cast throws after font has already
            // changed.
            setFont((Font)f.getUIPeer());
        }

        AWTFocusListener getFocusListener()
        {
            // Creating the adapter attaches it to this Choice, so focus events flow only after the
            // first add or remove.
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

        public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
        {
            // The IGraphics peer must be a java.awt.Graphics.
            Graphics g = (Graphics)graphics.getUIPeer();
            FontMetrics fm = this.getFontMetrics(this.getFont());
            // The whole cell is cleared with the background color before the text is drawn over
            // it.
            g.setColor(this.getBackground());
            g.fillRect(x, y, w, h);
            g.setColor(this.getForeground());
            g.setFont(this.getFont());
            // The baseline is the top plus the font height minus the max descent; with height 16
            // and max descent 4 the text sits on y + 12. A null selection draws an empty string,
            // and w and h only bound the fill.
            g.drawString(getSelectedItem() ?? "", x, y + fm.getHeight() - fm.getMaxDescent());
        }

        public virtual void parentUpdate()
        {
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

        /// <summary>
        /// All margins are zero, so the text sits flush with the cell edges.
        /// </summary>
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

        public virtual void setTooltip(string tooltip)
        {
            this.tooltip = tooltip;
        }

        public virtual string getTooltip()
        {
            return tooltip;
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

        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
