/*
 * Integer field wrapper that reads an int, treats 0 as empty, clears to 0, and sets up the
 * calculator context action in both constructors.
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
public class GUIObjectInt:GUIObject
{

	public GUIObjectInt(GXComponent control):base(control)
	{
		setupCalculator();
	}

	public GUIObjectInt(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
		setupCalculator();
	}

	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectInt(control);
	}

	public virtual int getValue()
	{
		return (control.getIntValue());
	}
	/// <summary>
	/// Controls other than combo boxes return 0 for any index.
	/// </summary>
	public virtual int getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getIntValue(idx);
		else
			return 0;
	}

	public virtual bool Empty()
	{
		return (control.getIntValue() == 0 ? true : false);
	}
	public override void Clear()
	{
		control.setValue( 0);
		control.Clear();
	}

	/// <summary>
	/// Unless the calculator is cancelled, the result goes through intValue and is stored as a
	/// long. For example, 12.7 becomes 12, because Java's intValue drops the fraction.
	/// </summary>
	public override void actionPerformed(com.elderen.uifactory.IActionEvent e)
	{
		if (((com.elderen.uifactory.IMenuItem)e.getSource()).getName().Equals("CALCULATOR"))
		{
			Calculator calc = Calculator.showCalculator(getValue(), originalBounds);
			if (!calc.isCancelled())
				control.setValue((long) calc.getResult().intValue());
		}
		else
			base.actionPerformed(e);
	}
}
}
