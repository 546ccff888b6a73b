/*
 * Holds a string-valued control: getValue reads the component's string, and a combo box can also
 * be read per item, while other controls give an empty string. Only an exact empty string counts
 * as empty, so whitespace-only text does not. Clearing stores an empty string before calling the
 * control's own Clear.
 */
using System;

using java.util;
using com.elderen.xml;
using com.elderen.uifactory;
using com.elderen.db;
using com.elderen.reports;
using com.elderen.ui;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util.zip;

using String = System.String;
using Object = System.Object;
using Double = java.lang.Double;
using Boolean = java.lang.Boolean;
using Integer = java.lang.Integer;
using Number = java.lang.Number;
using StringBuffer = System.Text.StringBuilder;
using java.lang;

namespace com.elderen.ui
{
	public class GUIObjectString : GUIObject
	{
		public GUIObjectString(GXComponent control) : base(control)
		{
		}
		public GUIObjectString( GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
		}
		/// <summary>
		/// Uses the single-argument constructor, so the new wrapper gets no panel or geometry.
		/// </summary>
		public override GUIObject getNewInstance( GXComponent control )
		{
		   return new com.elderen.ui.GUIObjectString(control);
		}
		public virtual String getValue()
		{
			return control.getStringValue();
		}
		public virtual String getItemValue( int idx )
		{
			if ( control is GXComboBox )
				return ((GXComboBox)control).getStringValue(idx);
			else
				return "";
		}
		public virtual bool Empty()
		{
			return  control.getStringValue().Equals("");
		}
		public override void Clear()
		{
			control.setValue("");
			control.Clear();
		}


	}
}
