/*
 * Float field wrapper that reads a float, treats exactly zero as empty, clears to zero, and sets
 * up the calculator context action in both constructors.
 */
using System;

using EldeRen.Utils;
using com.ms.lang;
using com.ms.win32;
using com.ms.wfc.app;
using com.ms.wfc.ui;
using com.ms.wfc.core;
using com.ms.wfc.data;
using com.ms.wfc.util;
using com.ms.wfc.io;
using com.ms.wfc.html;

using com.elderen;
using com.elderen.common;
using com.elderen.db;
using com.elderen.reports;
using com.elderen.diagnostics;

namespace com.elderen.ui
{
public class GUIObjectFloat:GUIObject
{

	public GUIObjectFloat(GXComponent ccontrol):base(ccontrol)
	{
		setupCalculator();
	}
	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectFloat(control);
	}

	public GUIObjectFloat(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
		setupCalculator();
	}


	public virtual float getValue()
	{
		return (control.getFloatValue());
	}
	/// <summary>
	/// Controls other than combo boxes return 0 for any index.
	/// </summary>
	public virtual float getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getFloatValue(idx);
		else
			return 0;
	}

	public virtual bool Empty()
	{
		// Compares exactly with 0f, so only zero values count as empty.
		return ((control.getFloatValue() == (float) 0 ? 1:0) != 0 ? true : false);
	}
	public override void Clear()
	{
		// The zero passes through float and is handed to the double overload of setValue.
		control.setValue( (double) (float) 0);
		control.Clear();
	}
	/// <summary>
	/// The calculator result is narrowed with floatValue and then widened back to double. For
	/// example, 0.1 is stored as 0.10000000149011612.
	/// </summary>
	public override void actionPerformed(com.elderen.uifactory.IActionEvent e)
	{
		if (((com.elderen.uifactory.IMenuItem) e.getSource()).getName().Equals("CALCULATOR"))
		{
			Calculator calc = Calculator.showCalculator(getValue(), originalBounds);
			if (!calc.isCancelled())
				control.setValue((double) ((java.lang.Number) calc.getResult()).floatValue());
		}
		else
			base.actionPerformed(e);
	}
}
}
