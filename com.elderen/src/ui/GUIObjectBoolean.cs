/*
 * Boolean field wrapper with the same behaviour as GUIObjectBool. It reads a bool, treats integer
 * 0 as empty, and clears the control to false.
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

namespace com.elderen.ui
{
public class GUIObjectBoolean:GUIObject
{

	public GUIObjectBoolean(GXComponent control):base(control)
	{
	}

	public GUIObjectBoolean(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
	}

	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectBoolean(control);
	}

	public virtual bool getValue()
	{
		return (control.getBoolValue());
	}
	/// <summary>
	/// For a combo box, an item whose integer value is 0 reads as false and any other value as
	/// true. Controls other than combo boxes always give false.
	/// </summary>
	public virtual bool getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getIntValue(idx) == 0?false:true;
		else
			return false;
	}

	public virtual bool Empty()
	{
		return (control.getIntValue() == 0 ? true : false);
	}
	/// <summary>
	/// Sets the value to false first, then lets the control run its own Clear.
	/// </summary>
	public override void Clear()
	{
		control.setValue( false);
		control.Clear();
	}
}
}
