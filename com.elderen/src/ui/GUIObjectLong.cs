/*
 * Long field wrapper that reads a long, treats 0 as empty, clears to 0, and sets up the calculator
 * context action in both constructors.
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
public class GUIObjectLong:GUIObject
{
	public GUIObjectLong(GXComponent ccontrol):base(ccontrol)
	{
		setupCalculator();
	}
	public GUIObjectLong(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
		setupCalculator();
	}

	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectLong(control);
	}

	public virtual long getValue()
	{
		return (control.getLongValue());
	}
	/// <summary>
	/// Controls other than combo boxes return 0 for any index.
	/// </summary>
	public virtual long getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getLongValue(idx);
		else
			return 0;
	}

	public virtual bool Empty()
	{
		return (control.getLongValue() == 0 ? true : false);
	}
	public override void Clear()
	{
		control.setValue( 0);
		control.Clear();
	}

	/// <summary>
	/// Unless the calculator is cancelled, the result is stored through longValue, which drops any
	/// fraction. For example, -3.9 becomes -3. Other items go to the base handler.
	/// </summary>
	public override void actionPerformed(com.elderen.uifactory.IActionEvent e)
	{
		if (((com.elderen.uifactory.IMenuItem) e.getSource()).getName().Equals("CALCULATOR"))
		{
			Calculator calc = Calculator.showCalculator(getValue(), originalBounds);
			if (!calc.isCancelled())
				control.setValue(calc.getResult().longValue());
		}
		else
			base.actionPerformed(e);
	}
}
}
