// Part of GUIObjectDate: picking the date in the calendar.
namespace com.elderen.ui
{
	public partial class GUIObjectDate
	{
		/// <summary>
		/// Opens the calendar on the field's date and puts the date chosen there into the field.
		/// </summary>
		public virtual void askValue()
		{
			java.util.Date[] date = new java.util.Date[] { getValue() };
			new wcalendar(-1).execute(date);
			control.setValue(date[0]);
		}
	}
}
