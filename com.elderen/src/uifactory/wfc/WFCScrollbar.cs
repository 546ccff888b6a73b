/*
 * Wraps a native scroll bar, vertical or horizontal by orientation, and forwards the toolkit's
 * component and scrollbar calls to it; getUIPeer returns the native bar rather than this wrapper.
 * The vertical bar is a nested subclass that swallows exceptions from setValue. Adjustment
 * listeners go through a wrapper built lazily on the bar, while focus, key and mouse registrations
 * do nothing.
 */
using System;
using com.ms.wfc.app;
using com.ms.wfc.data;
using com.ms.wfc.html;
using com.ms.wfc.ui;
using com.ms.wfc.core;
using Object = System.Object;
using util = com.ms.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.uifactory.wfc
{
	public partial class WFCScrollbar:IScrollbar
	{
		/// <summary>
		/// Set once in the constructor and not replaced afterwards.
		/// </summary>
		private ScrollBar bar;
		private bool focusTraversable=false;
		private WFCAdjustmentListener AdjustmentListener=null;
		
		/// <summary>
		/// The visible argument is ignored; the value is set after the range.
		/// </summary>
		public WFCScrollbar(int orientation, int value, int visible, int minimum, int maximum)
		{
			// Any orientation other than VERTICAL gives a horizontal bar.
			if (orientation == java.awt.Adjustable.VERTICAL)
				bar = new VerticalScrollBar(this);
			else
				bar = new HScrollBar();
			// The value is set once the range is in place, so it is checked against that range.
			bar.setMaximum(maximum);
			bar.setMinimum(minimum);
			bar.setValue(value);
			// Starts outside the tab order until setFocusTraversable(true).
			bar.setTabStop(false);
		}

		public virtual bool isEventSource(Object source)
		{
			return (source == this)?true:false;
		}

		public virtual IComponent getIComponent()
		{
			return this;
		}

		public virtual Object getUIPeer()
		{
			return bar;
		}

		/// <summary>
		/// With no parent, Int32.MaxValue is returned instead of an RGB value.
		/// </summary>
		public virtual int getParentIBackground()
		{
			if (bar.getParent() != null)
				return bar.getParent().getBackColor().getRGB();
			else
				return System.Int32.MaxValue;
		}

		public virtual int getIBackground()
		{
			return bar.getBackColor().getRGB();
		}

		public virtual int getIForeground()
		{
			return bar.getForeColor().getRGB();
		}

		public virtual void  setIBackground(int rgb)
		{
			bar.setBackColor(new Color(rgb));
		}

		public virtual void  setIForeground(int rgb)
		{
			bar.setForeColor(new Color(rgb));
		}

		public virtual IFont getIFont()
		{
			return new WFCFont(bar.getFont());
		}

		public virtual void  setIFont(IFont f)
		{
			bar.setFont((Font) f.getUIPeer());
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void  setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			bar.setTabStop(focusTraversable);
		}

		public virtual bool isEnabled()
		{
			return bar.getEnabled();
		}

		public virtual bool isVisible()
		{
			return bar.getVisible();
		}
		
		public virtual void  validate()
		{
			bar.invalidate();
		}

		/// <summary>
		/// Does nothing; the bar's focus is left as it is.
		/// </summary>
		public virtual void  requestFocus()
		{
		}

		public virtual void  repaint()
		{
			bar.update();
		}

		public virtual void  setUnitIncrement(int increment)
		{
            bar.setSmallChange(increment);
		}
		
		public virtual void  setBlockIncrement(int increment)
		{
            bar.setLargeChange(increment);
		}

		public virtual int getBlockIncrement()
		{
		     return bar.getLargeChange();
        }

		/// <summary>
		/// Forwards to the five-argument overload with false as the extra argument.
		/// </summary>
		public virtual void  setValues(int value, int visible, int minimum, int maximum)
		{
			setValues(value, visible, minimum, maximum, false);
		}

		virtual public int getValue()
		{
			return bar.getValue();
		}

		virtual public void  setValue(int value)
		{
			bar.setValue(value);
		}

		public virtual void  invalidate()
		{
			bar.invalidate();
		}

		public virtual void  setVisible(bool visible)
		{
			bar.setVisible(visible);
		}
		
		public virtual System.String getName()
		{
			return bar.getName();
		}
		
		public virtual void  setName(System.String name)
		{
			bar.setName(name);
		}
		
		public virtual void  setSize(int w, int h)
		{
			bar.setSize(w, h);
		}
		
		public virtual void  setLocation(int x, int y)
		{
			bar.setLocation(x, y);
		}

		public virtual void  setBounds(int x, int y, int w, int h)
		{
			bar.setBounds(x, y, w, h);
		}
		
		public virtual void  setEnabled(bool v)
		{
			bar.setEnabled(v);
		}

		private WFCAdjustmentListener getAdjustmentListener()
		{
			// Built on the native bar rather than on this wrapper, on the first add or remove.
			if (AdjustmentListener == null)
				AdjustmentListener = new WFCAdjustmentListener(bar);
			return AdjustmentListener;
		}
		
		public virtual void  removeAdjustmentListener(IAdjustmentListener l)
		{
			getAdjustmentListener().removeListener(l);
		}

		public virtual void  addAdjustmentListener(IAdjustmentListener l)
		{
			getAdjustmentListener().addListener(l);
		}

		/// <summary>
		/// Focus, key and mouse registrations are accepted and discarded.
		/// </summary>
		public virtual void  addFocusListener(IFocusListener l)
		{
		}
		public virtual void  addKeyListener(IKeyListener l)
		{
		}
		public virtual void  addMouseListener(IMouseListener l)
		{
		}

		/// <summary>
		/// Used for vertical bars only; the horizontal case takes a plain HScrollBar without this
		/// exception handling.
		/// </summary>
		public class VerticalScrollBar:VScrollBar
		{
			private WFCScrollbar owner;
			/// <summary>
			/// Any exception from the base setValue is caught and dropped, so the constructor and
			/// setValue above never see an error from a vertical bar.
			/// </summary>
			public override void  setValue(int i)
			{
				try
				{
					base.setValue(i);
				}
				catch (System.Exception)
				{
				}
			}
			public VerticalScrollBar(WFCScrollbar owner)
			{
				this.owner = owner;
			}
		}
    }
}
