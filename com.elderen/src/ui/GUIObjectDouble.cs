/*
 * Double field wrapper that reads a double, treats exactly zero as empty, clears to 0.0, and sets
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
public class GUIObjectDouble : GUIObject
{

	public GUIObjectDouble(GXComponent ccontrol):base(ccontrol)
	{
		setupCalculator();
	}

	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectDouble(control);
	}

	public GUIObjectDouble(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
		setupCalculator();
	}

	public virtual double getValue()
	{
		return (control.getDoubleValue());
	}
	/// <summary>
	/// Controls other than combo boxes return 0 for any index.
	/// </summary>
	public virtual double getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getDoubleValue(idx);
		else
			return 0;
	}

	/// <summary>
	/// Uses an exact comparison with 0, so a value such as 1e-300 is not empty, while both 0.0 and
	/// -0.0 are.
	/// </summary>
	public virtual bool Empty()
	{
		return ((control.getDoubleValue() == 0 ? 1:0)!=0 ? true : false);
	}
	public override void Clear()
	{
		control.setValue(0.0);
		control.Clear();
	}

	/// <summary>
	/// On CALCULATOR the calculator opens at originalBounds. Unless it is cancelled, the result's
	/// doubleValue replaces the field value, and other items go to the base handler.
	/// </summary>
	public override void actionPerformed(com.elderen.uifactory.IActionEvent e)
	{
		if (((com.elderen.uifactory.IMenuItem) e.getSource()).getName().Equals("CALCULATOR"))
		{
			Calculator calc = Calculator.showCalculator(getValue(), originalBounds);
			if (!calc.isCancelled())
				control.setValue(calc.getResult().doubleValue());
		}
		else
			base.actionPerformed(e);
	}
}
}
