/*
 * Decimal field wrapper over java.math.BigDecimal, with zero as the empty value. Both constructors
 * set up the calculator context action after the base constructor has cleared the control.
 */
using System;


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
using EldeRen.Utils;

namespace com.elderen.ui
{
public class GUIObjectDecimal:com.elderen.ui.GUIObject
{

	public GUIObjectDecimal(GXComponent ccontrol):base(ccontrol)
	{
		setupCalculator();
	}

	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectDecimal(control);
	}

	public GUIObjectDecimal(GXComponent control,GXPanel panel,int x,int y,int width,int height,int background,int foreground,com.elderen.uifactory.IFont font,bool enabled,String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
		setupCalculator();
	}
	public virtual java.math.BigDecimal getValue()
	{
		return (control.getDecimalValue());
	}

	/// <summary>
	/// Controls other than combo boxes return DecimalUtil.ZERO for any index.
	/// </summary>
	public virtual java.math.BigDecimal getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getDecimalValue(idx);
		else
			return DecimalUtil.ZERO;
	}

	/// <summary>
	/// This uses BigDecimal.compareTo, which ignores scale. A value of 0.00 compares equal to new
	/// BigDecimal(0d), so it is reported as empty.
	/// </summary>
	public virtual bool Empty()
	{
		return (control.getDecimalValue().compareTo(new java.math.BigDecimal(0d)) == 0);
	}
	/// <summary>
	/// Stores a BigDecimal built from 0d, which Empty treats as empty.
	/// </summary>
	public override void Clear()
	{
		control.setValue(new java.math.BigDecimal(0d));
		control.Clear();
	}

	/// <summary>
	/// The calculator works on doubles. The current value goes in through doubleValue and the
	/// result is stored with setValue(double), so digits beyond double precision are not kept.
	/// </summary>
	public override void actionPerformed(com.elderen.uifactory.IActionEvent e)
	{
		if (((com.elderen.uifactory.IMenuItem) e.getSource()).getName().Equals("CALCULATOR"))
		{
			Calculator calc = Calculator.showCalculator(getValue().doubleValue(), originalBounds);
			if (!calc.isCancelled())
				control.setValue(calc.getResult().doubleValue());
		}
		else
			base.actionPerformed(e);
	}
}
}
