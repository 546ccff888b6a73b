/*
 * Date field wrapper where GXutil.nullDate() stands for empty. Clear stores it, Empty compares
 * against it, and controls other than combo boxes return it from getItemValue. Both constructors
 * call setupCalendar after the base constructor has already run Clear. The CALENDAR context item
 * opens askValue.
 */
using System;


using com.ms.lang;
using com.ms.win32;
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
public partial class GUIObjectDate:GUIObject
{

	public GUIObjectDate(GXComponent ccontrol):base(ccontrol)
	{
		setupCalendar();
	}
	public override GUIObject getNewInstance(GXComponent control)
	{
		return new GUIObjectDate(control);
	}

	public GUIObjectDate(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
	{
		setupCalendar();
	}

	public virtual java.util.Date getValue()
	{
		return (control.getDateValue());
	}
	public virtual java.util.Date getItemValue(int idx)
	{
		if (control is GXComboBox)
			return ((GXComboBox) control).getDateValue(idx);
		else
			return GXutil.nullDate();
	}


	public virtual bool Empty()
	{
		return (control.getDateValue().Equals(GXutil.nullDate()));
	}

	/// <summary>
	/// Writes the null date before the control's own Clear, which makes Empty true afterwards.
	/// </summary>
	public override void Clear()
	{
		control.setValue(GXutil.nullDate());
		control.Clear();
	}

	/// <summary>
	/// Supplies the localized invalid-date text from the client messages.
	/// </summary>
	public override String getInvalidMessage()
	{
		return Application.getClientMessages().getMessage("GXM_invaliddate");
	}
	/// <summary>
	/// Context items other than CALENDAR fall through to the base dispatch and reach the context
	/// handler.
	/// </summary>
	public override void actionPerformed(com.elderen.uifactory.IActionEvent e)
	{
		if (((com.elderen.uifactory.IMenuItem) e.getSource()).getName().Equals("CALENDAR"))
			askValue();
		else
			base.actionPerformed(e);
	}
}
}
