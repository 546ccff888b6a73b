/*
 * Holds a short-valued control: reads go through the component's getShortValue, a combo box can
 * also be read per item, and zero counts as empty. Clearing stores zero before the control's own
 * Clear. Both constructors prepare the calculator. A CALCULATOR menu action opens it seeded with
 * the current value and writes the result back unless it is cancelled; any other action goes to
 * the base class.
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
	public class GUIObjectShort : GUIObject
	{
		public GUIObjectShort( GXComponent ccontrol ) : base(ccontrol)
		{
			setupCalculator();
		}
		public GUIObjectShort( GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
			setupCalculator();
		}
		public override GUIObject getNewInstance( GXComponent control )
		{
		   return new com.elderen.ui.GUIObjectShort(control);
		}
		public virtual short getValue()
		{
			return control.getShortValue();
		}
		public virtual short getItemValue( int idx )
		{
			// Only combo boxes have per-item values; any other control yields 0 for every index.
			if ( control is GXComboBox )
				return ((GXComboBox)control).getShortValue(idx);
			else
				return 0;
		}
		public virtual bool Empty()
		{
			return  (control.getShortValue() == 0) ;

		}
		public override void Clear()
		{
			control.setValue((long)0);
			control.Clear();
		}

		public override void actionPerformed( IActionEvent e )
		{
			if (((com.elderen.uifactory.IMenuItem)e.getSource()).getName().Equals("CALCULATOR"))
			{
				Calculator calc = Calculator.showCalculator(getValue(), originalBounds);
				if (!calc.isCancelled())
					control.setValue((long)((java.lang.Number)calc.getResult()).shortValue());
			}
			else 
				base.actionPerformed(e);

		}

	}
}
