// Stand-in for the Java-on-.NET class library: java.awt.Scrollbar, a Windows Forms scroll bar whose value runs from minimum to maximum less the visible amount.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public class Scrollbar : Component, Adjustable
	{
		public const int HORIZONTAL = 0;
		public const int VERTICAL = 1;

		private readonly int orientation;
		private int minimum, maximum = 100, visibleAmount = 10;
		private readonly List<AdjustmentListener> adjustmentListeners = new List<AdjustmentListener>();

		public Scrollbar()
			: this(VERTICAL)
		{
		}

		public Scrollbar(int orientation)
			: this(orientation, 0, 10, 0, 100)
		{
		}

		public Scrollbar(int orientation, int value, int visible, int minimum, int maximum)
			: base(orientation == HORIZONTAL ? (Forms.ScrollBar)new Forms.HScrollBar() : new Forms.VScrollBar())
		{
			if (orientation != HORIZONTAL && orientation != VERTICAL) throw new System.ArgumentException("illegal scrollbar orientation");
			this.orientation = orientation;
			setValues(value, visible, minimum, maximum);
			bar.Scroll += (s, e) =>
			{
				int type;
				switch (e.Type)
				{
					case Forms.ScrollEventType.SmallIncrement: type = AdjustmentEvent.UNIT_INCREMENT; break;
					case Forms.ScrollEventType.SmallDecrement: type = AdjustmentEvent.UNIT_DECREMENT; break;
					case Forms.ScrollEventType.LargeIncrement: type = AdjustmentEvent.BLOCK_INCREMENT; break;
					case Forms.ScrollEventType.LargeDecrement: type = AdjustmentEvent.BLOCK_DECREMENT; break;
					case Forms.ScrollEventType.EndScroll: return;
					default: type = AdjustmentEvent.TRACK; break;
				}
				AdjustmentEvent ev = new AdjustmentEvent(this, AdjustmentEvent.ADJUSTMENT_VALUE_CHANGED, type, e.NewValue);
				foreach (AdjustmentListener l in adjustmentListeners.ToArray()) l.adjustmentValueChanged(ev);
			};
		}

		private Forms.ScrollBar bar
		{
			get { return (Forms.ScrollBar)control; }
		}

		public virtual int getValue()
		{
			return bar.Value;
		}

		public virtual void setValue(int newValue)
		{
			setValues(newValue, visibleAmount, minimum, maximum);
		}

		public virtual void setMinimum(int newMinimum)
		{
			setValues(getValue(), visibleAmount, newMinimum, maximum);
		}

		public virtual void setMaximum(int newMaximum)
		{
			setValues(getValue(), visibleAmount, minimum, newMaximum);
		}

		public virtual int getVisible()
		{
			return visibleAmount;
		}

		public virtual void setUnitIncrement(int v)
		{
			bar.SmallChange = System.Math.Max(v, 1);
		}

		public virtual int getBlockIncrement()
		{
			return visibleAmount;
		}

		public virtual void setBlockIncrement(int v)
		{
			// This changes the visible amount too, because the two share one field here. In Java,
			// the block increment and the visible amount are separate values.
			setValues(getValue(), v, minimum, maximum);
		}

		/// <summary>Out of range numbers are brought into range, as in Java.</summary>
		public virtual void setValues(int value, int visible, int minimum, int maximum)
		{
			if (maximum <= minimum) maximum = minimum + 1;
			if (visible > maximum - minimum) visible = maximum - minimum;
			if (visible <= 0) visible = 1;
			if (value < minimum) value = minimum;
			if (value > maximum - visible) value = maximum - visible;
			this.minimum = minimum;
			this.maximum = maximum;
			visibleAmount = visible;
			bar.Minimum = minimum;
			bar.Maximum = maximum - 1;
			bar.LargeChange = visible;
			bar.Value = value;
		}

		public virtual void addAdjustmentListener(AdjustmentListener l)
		{
			if (l != null) adjustmentListeners.Add(l);
		}

		public virtual void removeAdjustmentListener(AdjustmentListener l)
		{
			adjustmentListeners.Remove(l);
		}

		public override Dimension minimumSize()
		{
			return orientation == VERTICAL ? new Dimension(Forms.SystemInformation.VerticalScrollBarWidth, 50)
				: new Dimension(50, Forms.SystemInformation.HorizontalScrollBarHeight);
		}
	}
}
