/*
 * A WFC Control that implements IComponent by mapping each call onto the Control API: colors as
 * RGB ints, fonts wrapped in WFCFont, and an integer cursor id turned into WFC cursors. Focus, key
 * and mouse listeners are kept in helper objects that are created on the first add or remove call
 * and reused afterwards.
 */
namespace com.elderen.uifactory.wfc
{
	public class WFCComponent : com.ms.wfc.ui.Control,IComponent
	{
		/// <summary>
		/// Null until the first focus listener call; getFocusListener creates it then.
		/// </summary>
		WFCFocusListener FocusListener;
		bool focusTraversable;
		int cursorId = 0;
		WFCKeyListener KeyListener;

		WFCMouseListener mouseListener;

		public WFCComponent() 
		{
			// Starts outside tab order until setFocusTraversable(true); the anchor comes from
			// WFCUIFactory.defaultAnchor.
			focusTraversable = false;
			setAnchor(WFCUIFactory.defaultAnchor);
		}

		public virtual object getUIPeer()	{	return this;	}
	
		public virtual IComponent getIComponent() 	{	return this;	}
		/// <summary>
		/// int.MaxValue is returned to mean "no parent" when getParent gives null.
		/// </summary>
		public virtual int getParentIBackground()
		{
			if ( getParent () != null )
				return getParent().getBackColor().getRGB();
			else
				return int.MaxValue;
		}

		public virtual int getIBackground()
		{
			return getBackColor().getRGB();
		}

		public virtual int getIForeground()
		{
			return getForeColor().getRGB();
		}
		public virtual void setIBackground(int rgb)
		{
			setBackColor(new com.ms.wfc.ui.Color(rgb));
		}

		public virtual void setIForeground(int rgb)
		{
			setForeColor(new com.ms.wfc.ui.Color(rgb));
		}
	
		public virtual IFont getIFont() 
		{
			return new WFCFont(getFont());
		}
		
		public virtual void setIFont(IFont f) 
		{
			// f.getUIPeer() must return a WFC Font, or the cast throws.
			setFont((com.ms.wfc.ui.Font)f.getUIPeer());
		}

		WFCFocusListener getFocusListener()
		{
			if (FocusListener == null)
				FocusListener = new WFCFocusListener(this);
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l) {	getFocusListener().removeListener(l);}
		public virtual void addFocusListener(IFocusListener l) {getFocusListener().addListener(l);}

		public virtual bool isEventSource (object source) { return (source == this);	}
	
		public virtual bool isFocusTraversable() { return focusTraversable; }
		public virtual void setFocusTraversable(bool focusTraversable) 
		{	
			this.focusTraversable = focusTraversable; 
			// Keeps the flag and the Control's tab stop in step, so isFocusTraversable matches the
			// actual tab behavior.
			setTabStop(focusTraversable);
		}

		public virtual bool isEnabled() { return getEnabled(); }
	
		public virtual bool isVisible() { return getVisible();}

		/// <summary>
		/// validate only invalidates; repaint also calls update to paint at once.
		/// </summary>
		public virtual void validate() { invalidate(); }
	
		public virtual void requestFocus() 
		{  
			// Does nothing without a form; otherwise the form makes this control active.
			com.elderen.dotnet.PolicyEngine.assertPermission (1);

			if (getForm () != null)
				getForm().setActiveControl(this);
		}

		public virtual void repaint () {  this.invalidate(); this.update();}

		public virtual void setWaitCursor() {setMouseCursor(1);}
		public virtual void setNormalCursor() {setMouseCursor(0);}

		public virtual int getMouseCursor() {return cursorId;}
		/// <summary>
		/// Ids 1, 2 and 3 give the WAIT, VSPLIT and HSPLIT cursors, and any other id gives DEFAULT.
		/// The id is stored as given, so after setMouseCursor(7) getMouseCursor returns 7 while the
		/// default cursor shows.
		/// </summary>
		public virtual void setMouseCursor(int cursorId)
		{
			this.cursorId = cursorId;
			switch (cursorId) 
			{
				case 1: 
					setCursor(com.ms.wfc.ui.Cursor.WAIT); 
					break;
				case 2: 
					setCursor(com.ms.wfc.ui.Cursor.VSPLIT); 
					break;
				case 3: 
					setCursor(com.ms.wfc.ui.Cursor.HSPLIT); 
					break;
				default: 
					setCursor(com.ms.wfc.ui.Cursor.DEFAULT); 
					break;
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual WFCKeyListener getKeyListener()
		{
			if (KeyListener == null)
				KeyListener = new WFCKeyListener(this);
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l) { getKeyListener().removeListener(l);	}

		public virtual void addKeyListener(IKeyListener l) { getKeyListener().addListener(l);   }

		WFCMouseListener getMouseListener()
		{
			if (mouseListener == null)
				mouseListener = new WFCMouseListener(this);
			return mouseListener;
		}

		public virtual void removeMouseListener(IMouseListener l) 
			{	getMouseListener().removeListener(l);	}

		public virtual void addMouseListener(IMouseListener l) 
			{	getMouseListener().addListener(l);	}

		/// <summary>
		/// Mouse-move listeners go into the same WFCMouseListener list as mouse listeners.
		/// </summary>
		public virtual void addMouseMoveListener(IMouseMoveListener l) 
			{	getMouseListener().addListener(l);	}

		public override object MemberwiseClone() //throws CloneNotSupportedException
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

	}
}
