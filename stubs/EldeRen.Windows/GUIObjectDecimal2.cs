// Stand-in for the EldeRen .NET runtime: a screen's decimal field kept as a .NET decimal.
using System;
using com.elderen.ui;

namespace EldeRen.Windows
{
	/// <summary>
	/// A decimal field whose value the screen keeps as a .NET decimal: the value goes to and from the
	/// edit's BigDecimal.
	/// </summary>
	public class GUIObjectDecimal2 : GUIObjectDecimal
	{
		public GUIObjectDecimal2(GXComponent control) : base(control)
		{
		}

		public GUIObjectDecimal2(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
		}

		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectDecimal2(control);
		}

		public virtual void setValue(decimal value)
		{
			control.setValue(GxConvert.AnyDecimalToJDecimal(value));
		}

		public new virtual decimal getValue()
		{
			return GxConvert.AnyDecimalToDecimal(base.getValue());
		}
	}
}
