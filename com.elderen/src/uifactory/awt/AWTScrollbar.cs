namespace com.elderen.uifactory.awt
{

	using com.elderen.uifactory;

	public class AWTScrollbar : java.awt.Scrollbar, IScrollbar, java.awt.@event.AdjustmentListener
	{
		private bool focusTraversable;
		public IFont font;

		private AWTFocusListener FocusListener;
		private AWTKeyListener KeyListener;

		public java.util.Vector adjustList;

		/// <summary>
		/// The five values go to the java.awt.Scrollbar constructor, which takes orientation,
		/// value, visible amount, minimum and maximum. Registering this object as its own
		/// adjustment listener is what feeds adjustmentValueChanged.
		/// </summary>
		public AWTScrollbar(int a, int b, int c, int d, int e) : base(a, b, c, d, e)
		{

			focusTraversable = true;
			adjustList = new java.util.Vector();

			addAdjustmentListener(this);
		}


		public virtual bool isEventSource(object source)
		{
			return source == this ? true : false;
		}

		public override bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public virtual object getUIPeer()
		{
			return this;
		}

		/// <summary>
		/// With no parent, this returns the fixed value 0x7fffffff instead of a parent color.
		/// </summary>
		public virtual int getParentIBackground()
		{
			if (getParent() != null)
				return getParent().getBackground().getRGB();
			else
				return 0x7fffffff;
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
			setBackground(new java.awt.Color(c));
		}

		public virtual void setIForeground(int c)
		{
			setForeground(new java.awt.Color(c));
		}

		public virtual IFont getIFont()
		{
			return font;
		}

		/// <summary>
		/// The IFont wrapper is kept so getIFont can return it. Its AWT peer font is applied to the
		/// component.
		/// </summary>
		public virtual void setIFont(IFont f)
		{
			font = f;
			setFont((java.awt.Font)f.getUIPeer());
		}

		public virtual void setValues(int value, int visible, int minimum, int maximum, bool createNewLine)
		{
			setValues(value, visible, minimum, maximum);
		}

		private AWTFocusListener getFocusListener()
		{
			if (FocusListener == null)
			{
				FocusListener = new AWTFocusListener(this);
			}
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l)
		{
			AWTScrollbar comp = this;
			comp.getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l)
		{
			AWTScrollbar comp = this;
			comp.getFocusListener().addListener(l);
		}

		private AWTKeyListener getKeyListener()
		{
			if (KeyListener == null)
			{
				KeyListener = new AWTKeyListener(this);
			}
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l)
		{
			AWTScrollbar comp = this;
			comp.getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			AWTScrollbar comp = this;
			comp.getKeyListener().addListener(l);
		}

		/// <summary>
		/// This overload takes toolkit listeners, adds them to `adjustList` and allows duplicates.
		/// It differs from the AWT overload the constructor uses to register this object.
		/// </summary>
		public virtual void addAdjustmentListener(IAdjustmentListener adjustListener)
		{
			adjustList.addElement(adjustListener);
		}

		/// <summary>
		/// A new wrapper event is built for each listener, and listeners are called in the order
		/// they were added.
		/// </summary>
		public virtual void adjustmentValueChanged(java.awt.@event.AdjustmentEvent fe)
		{
			java.util.Enumeration e = adjustList.elements();
			while (e.hasMoreElements())
			{
				((IAdjustmentListener)e.nextElement()).adjustmentValueChanged(new AWTAdjustmentEvent(fe));
			}
		}

		public virtual void addMouseListener(IMouseListener l)
		{

		}
		public override object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
