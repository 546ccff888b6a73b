/*
 * Byte field wrapper that reads values as sbyte, treats 0 as empty, and clears to 0. It also
 * handles the CALCULATOR context item when one has been added to the menu.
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
public class GUIObjectByte:GUIObject
{
	public GUIObjectByte(GXComponent control):base(control)
	{
	}

	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectByte(control);
	}

	public GUIObjectByte(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
	}

	public virtual sbyte getValue()
	{
		return (control.getByteValue());
	}
	/// <summary>
	/// Controls other than combo boxes return 0 for any index.
	/// </summary>
	public virtual sbyte getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getByteValue(idx);
		else
			return 0;
	}


	public virtual bool Empty()
	{
		return (control.getByteValue() == 0 ? true : false);
	}
	public override void Clear()
	{
		control.setValue( 0);
		control.Clear();
	}

	/// <summary>
	/// For CALCULATOR, opens the calculator with the current value near originalBounds. Unless the
	/// calculator is cancelled, the result is narrowed with byteValue and stored as a long. Other
	/// items go to the base handler.
	/// </summary>
	public override void actionPerformed(com.elderen.uifactory.IActionEvent e)
	{
		if (((com.elderen.uifactory.IMenuItem) e.getSource()).getName().Equals("CALCULATOR"))
		{
			Calculator calc = Calculator.showCalculator(getValue(), originalBounds);
			if (!calc.isCancelled())
				control.setValue((long) ((java.lang.Number) calc.getResult()).byteValue());
		}
		else
			base.actionPerformed(e);
	}
}
}
