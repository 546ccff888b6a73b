using System;

namespace com.elderen.ui
{
	/// <summary>
	/// A date field whose value the screen keeps as a .NET DateTime: the value goes to and from the
	/// date edit, the empty date (DateTime.MinValue) being the runtime's null date.
	/// </summary>
	public class GUIObjectDatetime : GUIObjectDate
	{
		public GUIObjectDatetime(GXComponent control) : base(control)
		{
		}

		public GUIObjectDatetime(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, String cursor) : base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
		}

		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectDatetime(control);
		}

		public virtual void setValue(DateTime value)
		{
			if (value == DateTime.MinValue)
				base.setValue(GXutil.nullDate());
			else
				base.setValue(new java.util.Date(value.Year - 1900, value.Month - 1, value.Day, value.Hour, value.Minute, value.Second));
		}

		public new virtual DateTime getValue()
		{
			java.util.Date date = base.getValue();
			if (date == null || date.Equals(GXutil.nullDate()))
				return DateTime.MinValue;
			return new DateTime(date.getYear() + 1900, date.getMonth() + 1, date.getDate(), date.getHours(), date.getMinutes(), date.getSeconds());
		}
	}
}
