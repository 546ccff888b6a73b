/*
 * Draws an AWT button from an image, an optional centred caption and a three-dimensional border,
 * and turns mouse and space-key input into action events. The nested GXButtonImageListener drives
 * interaction: a press arms the button and paints it inset, dragging arms or disarms it as the
 * pointer enters or leaves, and a release inside the bounds activates an armed button. Activation
 * fires the AWT action multicaster, which includes the button itself, so its actionPerformed then
 * forwards the event to every registered IActionListener. Hovering shows a tooltip window at once
 * or after tooltipInterval through a TooltipThread, and leaving the button closes it.
 */
using System;
using System.Drawing;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	public partial class GXButtonImage : AWTComponent, java.awt.@event.ActionListener, java.awt.@event.FocusListener, java.awt.@event.KeyListener, java.awt.@event.MouseListener, IButton
    {
		/// <summary>
		/// Class-wide thickness, set through setDefaultThickness and applied by the panel
		/// constructor.
		/// </summary>
		private static int _defaultThickness;
		/// <summary>How far the image moves right and down, and how many shadow lines show, while the button is pressed.</summary>
		private static int _offset = 1;
		/// <summary>
		/// One black-and-white filter is shared by all buttons and created on the first call to
		/// createDisabledImage.
		/// </summary>
		private static BlackAndWhiteFilter _bwFilter;
		/// <summary>Milliseconds the pointer rests on the button before its tooltip shows.</summary>
		public static long tooltipInterval = 1000;
		/// <summary>
		/// Draws the 3D frame; its raised or inset state is what isRaised and isInset report, and
		/// reshape keeps its size matched to the button.
		/// </summary>
		private ThreeDRectangle border;
		private bool disabled;
		/// <summary>
		/// True between a press or space key and activation or disarm; the listener's mouseClicked
		/// only activates while it is set.
		/// </summary>
		private bool armed;
		private bool fireEvents;
		/// <summary>
		/// Reused by getPreferredSize and returned as-is by getMinimumSize, so both hand out the
		/// same Dimension object, which is 0×0 until a preferred size is computed with an image.
		/// </summary>
		private java.awt.Dimension prefSize;
		private int margin;
		private int thickness;
		private string caption;
		/// <summary>
		/// Holds the IActionListener targets; it is separate from actionListener, which holds AWT
		/// listeners in an AWTEventMulticaster.
		/// </summary>
		private java.util.Vector actionList;
		private java.awt.Image image;
		/// <summary>
		/// Black-and-white copy of image, painted in its place while the button is disabled.
		/// </summary>
		private java.awt.Image disabledImage;
		private GXButtonImageListener listener;
		private java.awt.@event.ActionListener actionListener;
		private java.awt.Window tooltip;
		private TooltipThread tooltipThread;
		private string tooltipText;
		private com.elderen.ui.GXPanel panel;

        public static void setDefaultThickness(int defThickness)
		{
			_defaultThickness = defThickness;
		}
		
		public static int getDefaultThickness()
		{
			return _defaultThickness;
		}
		
		public virtual void  setMargin(int margin)
		{
			this.margin = margin;
		}
		
		/// <summary>
		/// Registers this object as its own mouse, key, focus and action listener; the action
		/// registration is what lets processActionEvent reach actionPerformed and, through it, the
		/// IActionListener list.
		/// </summary>
		public GXButtonImage() : base()
		{
			border = new ThreeDRectangle(this);
			disabled=false;
			armed=false;
			prefSize = new java.awt.Dimension(0,0);
			margin=0;
			caption="";
			actionList = new java.util.Vector();
			fireEvents=true;
			
			// Set up front because keyReleased, activate, arm and disarm all call through
			// listener.
			setListener(new GXButtonImageListener(this));
			addMouseListener(this);
			addKeyListener(this);
			addFocusListener(this);
			addActionListener(this);
			
			setThickness(1);
			setRaised();
		}
		
		/// <summary>
		/// Same set-up as the default constructor, but it also adds the button to panel and places
		/// it at x, y with size w by h through panel.setShape.
		/// </summary>
		public GXButtonImage(com.elderen.ui.GXPanel panel, int x, int y, int w, int h) : 
				base()
		{
			border = new ThreeDRectangle(this);
			disabled=false;
			armed=false;
			prefSize = new java.awt.Dimension(0,0);;
			margin=0;
			caption="";
			actionList = new java.util.Vector();
			fireEvents=true;
			
			setThickness(_defaultThickness);
			
			setListener(new GXButtonImageListener(this));
			
			this.panel = (com.elderen.ui.GXPanel)panel;
			panel.add(this);
			panel.setShape(this, x, y, w, h);
			
			addMouseListener(this);
			addKeyListener(this);
			addFocusListener(this);
			addActionListener(this);
			
			setThickness(1);
			setRaised();
		}
		
		public virtual void  dispose()
		{
			cleanupTooltip();
		}
		
		public virtual void  mouseClicked(java.awt.@event.MouseEvent e)
		{
		}
		public virtual void  mousePressed(java.awt.@event.MouseEvent e)
		{
		}
		public virtual void  mouseReleased(java.awt.@event.MouseEvent e)
		{
		}
		
		public  virtual void mouseEntered(java.awt.@event.MouseEvent @event)
		{
		}
		
		public virtual void mouseExited(java.awt.@event.MouseEvent @event)
		{
		}
		
		public  virtual void keyPressed(java.awt.@event.KeyEvent @event)
		{
		}
		public  virtual void keyTyped(java.awt.@event.KeyEvent @event)
		{
		}
		/// <summary>
		/// Space acts as a mouse click: it arms the button and passes the listener a synthetic
		/// event with AWT's MOUSE_CLICKED id (500) and this button as source. mouseClicked then
		/// finds the button armed and activates it, unless the button is disabled.
		/// </summary>
		public virtual void keyReleased(java.awt.@event.KeyEvent @event)
		{
			if (@event.getKeyChar() == ' ' && listener != null)
			{
				setArmed(true);
				listener.mouseClicked(new java.awt.@event.MouseEvent(this, 500, 0, 0, 0, 0, 1, false));
			}
		}
		
		public virtual void focusGained(java.awt.@event.FocusEvent @event)
		{
		}
		
		public virtual void focusLost(java.awt.@event.FocusEvent @event)
		{
		}
		
		public virtual void  activate()
		{
			listener.activate(this);
		}
		public virtual void  arm()
		{
			listener.arm(this);
		}
		public virtual void  disarm()
		{
			listener.disarm(this);
		}
		
		/// <summary>
		/// Thickness feeds both the border drawing and getPreferredSize, where it is counted on
		/// both sides.
		/// </summary>
		public virtual void  setThickness(int thickness)
		{
			this.thickness = thickness;
			border.setThickness(this.thickness = thickness);
		}
		
		public virtual void  setArmed(bool armed)
		{
			this.armed = armed;
		}
		
		public virtual bool isArmed()
		{
			return armed;
		}
		
		/// <summary>
		/// A null image is ignored and the previous one kept; when the button is visible the parent
		/// re-lays out, because the preferred size follows the image.
		/// </summary>
		public virtual void  setImage(java.awt.Image image)
		{
			if (image != null)
			{
				this.image = image;
				if (isShowing())
				{
					invalidate();
					getParent().validate();
				}
			}
		}
		
		public virtual GXButtonImageListener getListener()
		{
			return listener;
		}
		
		/// <summary>
		/// Removes the previous listener's mouse and motion registrations before adding the new
		/// one, so events never reach two listeners.
		/// </summary>
		public virtual void  setListener(GXButtonImageListener l)
		{
			if (listener != null)
			{
				removeMouseListener(listener);
				removeMouseMotionListener(listener);
			}
			
			listener = l;
			
			addMouseListener(listener);
			addMouseMotionListener(listener);
		}
		
		public override java.awt.Dimension getMinimumSize()
		{
			return prefSize;
		}
		
		/// <summary>
		/// Adds the border on both sides and the margin to the image size; for example, a 32×32
		/// image with thickness 1 and margin 4 gives 38×38. With no image a fresh 0×0 is returned
		/// and prefSize keeps its last value.
		/// </summary>
		public override java.awt.Dimension getPreferredSize()
		{
			if (image != null)
			{
				prefSize.width = image.getWidth(this) + 2 * thickness + margin;
				prefSize.height = image.getHeight(this) + 2 * thickness + margin;
				return prefSize;
			}
			return new java.awt.Dimension(0,0);
		}
		
		public virtual bool isRaised()
		{
			return border.isRaised();
		}
		
		public virtual void  setRaised()
		{
			border.raise();
			if (isShowing()) repaint();
		}
		
		/// <summary>
		/// XOR with true negates, so this is simply the opposite of isRaised.
		/// </summary>
		public virtual bool isInset()
		{
			bool a=true;
			bool b = (border.isRaised() ^ a);
			
			return b;
		}
		
		public virtual void  setInset()
		{
			border.inset();
			if (isShowing())
			{
				repaint();
			}
		}
		
		public virtual bool isDisabled()
		{
			return disabled;
		}
		
		/// <summary>
		/// Disabling builds the grey image only once and only if an image exists; without one, the
		/// disabled button paints no image.
		/// </summary>
		public override void setEnabled(bool enable)
		{
			if (enable)
			{
				this.disabled = false;
				if (isShowing())
				{
					repaint();
				}
			}
			else
			{
				disabled = true;
				if (disabledImage == null) this.createDisabledImage();
				if (isShowing())
				{
					repaint();
				}
			}
		}
		
		/// <summary>
		/// Size changes route through setBounds and reshape, so the border is resized too.
		/// </summary>
		public override void  setSize(int w, int h)
		{
			setBounds(getLocation().x, getLocation().y, w, h);
		}
		[Obsolete]
		public override void  reshape(int x, int y, int w, int h)
		{
			base.reshape(x, y, w, h);
			border.setSize(w, h);
		}
		
		public override void  setBounds(int x, int y, int w, int h)
		{
			reshape(x, y, w, h);
		}
		
		/// <summary>
		/// The passed Graphics is not used; both paint methods fetch and dispose their own from
		/// getGraphics, and they paint nothing when it returns null.
		/// </summary>
		public override void  paint(java.awt.Graphics g)
		{
			if (isRaised())
				paintRaised();
			else
				paintInset();
		}
		
		/// <summary>
		/// Drawn only when the caption is non-blank: right-trimmed, centred horizontally, with its
		/// baseline 2 pixels above the bottom; for example, width 60 and text width 20 put it at x
		/// 20.
		/// </summary>
		private void  drawCaption(java.awt.Graphics g)
		{
			if (StringImpl.length(StringImpl.trim(caption)) > 0)
			{
				java.awt.FontMetrics fm = java.awt.Toolkit.getDefaultToolkit().getFontMetrics(getFont());
				g.drawString(GXutil.rtrim(caption), (getSize().width - fm.stringWidth(GXutil.rtrim(caption))) / 2, getSize().height - 2);
			}
		}
		
		/// <summary>
		/// Pressed look: the image shifts _offset pixels right and down, and _offset black lines
		/// are drawn inside the border along the top and left. With thickness 2 and _offset 1, the
		/// lines run from (2,2) to (width-2,2) and from (2,2) to (2,height-2).
		/// </summary>
		public virtual void  paintInset()
		{
			GXButtonImage _this = this;
			java.awt.Point loc = _this.findUpperLeft();
			java.awt.Graphics g = getGraphics();
			java.awt.Image tmpImage = !isDisabled()?image:disabledImage;
			java.awt.Dimension d = getSize();
			
			if (g != null)
			{
				border.clearInterior();
				if (tmpImage != null)
					g.drawImage(tmpImage, loc.x + thickness + _offset, loc.y + thickness + _offset, this);
				
				_this.drawCaption(g);
				
				g.setColor(java.awt.Color.black);
				for (int i=0;i < _offset;i++)
				{
					g.drawLine(thickness + i, thickness + i, d.width - thickness - i, thickness + i);
					g.drawLine(thickness + i, thickness + i, thickness + i, d.height - thickness - i);
				}
				
				border.paintInset();
				g.dispose();
			}
		}
		
		public virtual void  setCaption(String caption)
		{
			this.caption = caption;
		}
		
		public virtual String getCaption()
		{
			return caption;
		}
		
		public virtual void  paintRaised()
		{
			GXButtonImage _this = this;

			java.awt.Point loc = _this.findUpperLeft();
			java.awt.Graphics g = getGraphics();
			java.awt.Image tmpImage = !isDisabled()?image:disabledImage;
			if (g != null)
			{
				border.clearInterior();
				if (tmpImage != null)
					g.drawImage(tmpImage, loc.x + thickness, loc.y + thickness, this);
				
				_this.drawCaption(g);
				border.paintRaised();
				g.dispose();
			}
		}
		
		/// <summary>
		/// Sends an ACTION_PERFORMED (1001) event through the AWT multicaster, then clears the
		/// armed flag, so one press yields one activation.
		/// </summary>
		public virtual void  processActionEvent()
		{
			if (actionListener != null) actionListener.actionPerformed(new java.awt.@event.ActionEvent(this, 1001, "ImageButton Action"));
			setArmed(false);
		}
		
		public virtual void  addActionListener(IActionListener actionListener)
		{
			actionList.addElement(actionListener);
		}
		
		public virtual void  removeActionListener(IActionListener actionListener)
		{
			actionList.removeElement(actionListener);
		}
		
		/// <summary>
		/// Reached through the multicaster because the constructor registers this object; wraps the
		/// AWT event in an AWTActionEvent for each IActionListener, in order of registration.
		/// </summary>
		public virtual void  actionPerformed(java.awt.@event.ActionEvent me)
		{
			java.util.Enumeration elements = actionList.elements();
			while (elements.hasMoreElements())
				((IActionListener) elements.nextElement()).actionPerformed(new AWTActionEvent(me));
		}

		/// <summary>
		/// The multicaster is rebuilt on every add or remove, and the instance lock serialises
		/// those updates.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  addActionListener(java.awt.@event.ActionListener listener)
		{
			actionListener = java.awt.AWTEventMulticaster.add(actionListener, listener);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  removeActionListener(java.awt.@event.ActionListener listener)
		{
			actionListener = java.awt.AWTEventMulticaster.remove(actionListener, listener);
		}

		private void  createDisabledImage()
		{
			if (image == null) return;
			if (_bwFilter == null) _bwFilter = new BlackAndWhiteFilter();
			
			java.awt.image.FilteredImageSource fis = new java.awt.image.FilteredImageSource(image.getSource(), _bwFilter);
			disabledImage = createImage(fis);
		}
		
		/// <summary>
		/// Centres the preferred size within the actual size, shifted by half the margin; for
		/// example, size 50×50, preferred 38×38 and margin 4 give (8, 8).
		/// </summary>
		private java.awt.Point findUpperLeft()
		{
			java.awt.Dimension size = getSize();
			java.awt.Dimension d = getPreferredSize();
			return new java.awt.Point(size.width / 2 - d.width / 2 + margin / 2, size.height / 2 - d.height / 2 + margin / 2);
		}

		/// <summary>
		/// Called on mouse exit and on dispose; stopping a live TooltipThread keeps a tooltip from
		/// appearing after the pointer has left.
		/// </summary>
		public virtual void  cleanupTooltip()
		{
			if (tooltip != null)
				tooltip.dispose();
			if (tooltipThread != null && tooltipThread.isAlive())
			{
				tooltipThread.stop();
				tooltipThread = null;
			}
		}
		
		/// <summary>
		/// Shows the tooltip text in a small undecorated window just below the button, owned by
		/// the button's frame; cleanupTooltip closes it.
		/// </summary>
		public virtual void showTooltip()
		{
			java.awt.Frame frame = AWTUIFactory.getFrame(this);
			// When no enclosing frame is found, a new Frame is made to own the window.
			tooltip = new java.awt.Window(frame != null ? frame : new java.awt.Frame());
			java.awt.Label text = new java.awt.Label(tooltipText);
			text.setBackground(java.awt.SystemColor.info);
			tooltip.add(text, "Center");
			tooltip.pack();
			java.awt.Point p = getLocationOnScreen();
			// Placed at the button's left edge on screen, 2 pixels below its bottom.
			tooltip.setLocation(p.x, p.y + getSize().height + 2);
			tooltip.show();
		}
		
		public virtual long getTooltipInterval()
		{
			return tooltipInterval;
		}
		
		public override void  setTooltip(String tooltipText)
		{
			this.tooltipText = tooltipText;
		}
		
		public virtual void  setFiresEvents(bool firesEvents)
		{
			fireEvents = firesEvents;
		}
		
		public virtual bool firesEvents()
		{
			return fireEvents;
		}
		
		public virtual void  setLabel(String lbl)
		{
		}
		
		public virtual String getLabel()
		{
			return "";
		}
		
		
		public partial class GXButtonImageListener : java.awt.@event.MouseAdapter, java.awt.@event.MouseMotionListener
		{
			private GXButtonImage fd;
			public GXButtonImageListener(GXButtonImage a)
			{
				fd = a;
				if (a == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(a);
			}
			
			/// <summary>
			/// With no tooltip text nothing happens; an interval of 0 shows the tooltip at once,
			/// and any other value starts a thread that waits it out.
			/// </summary>
			public override void  mouseEntered(java.awt.@event.MouseEvent @event)
			{
				if (fd.tooltipText != null)
					if (GXButtonImage.tooltipInterval == 0)
						fd.showTooltip();
					else
					{
						fd.tooltipThread = new TooltipThread(fd, fd);
						fd.tooltipThread.start();
					}
			}
			
			public override void  mouseExited(java.awt.@event.MouseEvent @event)
			{
				fd.cleanupTooltip();
			}
			
			public virtual void  mouseMoved(java.awt.@event.MouseEvent @event)
			{
			}
			
			/// <summary>
			/// Fires the action first, then restores the raised look if the border is not raised,
			/// and finally disarms.
			/// </summary>
			public virtual void  activate(GXButtonImage ib)
			{
				ib.processActionEvent();
				if (!ib.isRaised())
				{
					ib.paintRaised();
				}
				ib.setArmed(false);
			}
			public virtual void  arm(GXButtonImage ib)
			{
				if (!ib.isInset())
				{
					ib.paintInset();
				}
				ib.setArmed(true);
			}
			public virtual void  disarm(GXButtonImage ib)
			{
				if (!ib.isRaised())
				{
					ib.paintRaised();
				}
				ib.setArmed(false);
			}
			
			/// <summary>
			/// Disabled buttons ignore presses, so they never become armed and cannot activate.
			/// </summary>
			public override void  mousePressed(java.awt.@event.MouseEvent me)
			{
				GXButtonImage ib = (GXButtonImage) me.getComponent();
				if (!ib.isDisabled())
				{
					arm(ib);
				}
			}
			
			public override void  mouseClicked(java.awt.@event.MouseEvent me)
			{
				GXButtonImage ib = (GXButtonImage) me.getComponent();
				if (!ib.isDisabled() && ib.isArmed())
				{
					activate(ib);
				}
			}

			/// <summary>
			/// Only a release inside the bounds counts as a click. A click event that AWT sends
			/// after the release finds the button already disarmed by activate, so the action fires
			/// once.
			/// </summary>
			public override void  mouseReleased(java.awt.@event.MouseEvent me)
			{
				GXButtonImage ib = (GXButtonImage) me.getComponent();
				if (ib.contains(me.getPoint().x, me.getPoint().y))
				{
					mouseClicked(me);
				}
			}

			/// <summary>
			/// Dragging out of the bounds disarms the button and paints it raised; dragging back in
			/// arms it and paints it inset again, so releasing outside fires nothing.
			/// </summary>
			public virtual void  mouseDragged(java.awt.@event.MouseEvent me)
			{
				GXButtonImage ib = (GXButtonImage) me.getComponent();
				if (!ib.isDisabled())
				{
					int newx = me.getPoint().x;
					int newy = me.getPoint().y;
					if (ib.contains(newx, newy))
					{
						arm(ib);
					}
					else
					{
						disarm(ib);
					}
				}
			}
		}
		
		
		private partial class TooltipThread : java.lang.Thread
		{
			private GXButtonImage ff;
			private GXButtonImage button;
			public TooltipThread(GXButtonImage a, GXButtonImage button)
			{
				ff = a;
				if (a == null)
                    com.ms.vjsharp.lang.ObjectImpl.getClass(a);
				this.button = button;
			}
			
			/// <summary>
			/// Polls the clock without sleeping until more than getTooltipInterval milliseconds
			/// have passed, then shows the tooltip from this thread; cleanupTooltip stops it
			/// earlier if the pointer leaves.
			/// </summary>
			public override void  run()
			{
				long start = java.lang.System.currentTimeMillis();
				bool done = false;
				while (!done)
				{
					long elapsed = java.lang.System.currentTimeMillis() - start;
					if (elapsed > button.getTooltipInterval())
					{
						button.showTooltip();
						done = true;
					}
				}
			}
		}
	}
}
