// Part of wcalendar: its subroutine S112.
namespace com.elderen.ui
{
	using com.elderen.uifactory;

	public sealed partial class wcalendar
	{
		/// <summary>
		/// Heads the seven day columns, Monday first, with the first two letters of the day names
		/// of the language the program runs in.
		/// </summary>
		public void S112( )
		{
			ILabel[] headers = { lblLblmonday, lblLbltuesday, lblLblwednesday, lblLblthursday, lblLblfriday, lblLblsaturday, lblLblsunday };
			string[] names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
			for ( AV15I = 0 ; AV15I < 7 ; AV15I++ )
			{
				AV14Strtmp = names[(AV15I + 1) % 7];
				headers[AV15I].setCaption( GXutil.left( AV14Strtmp, 2));
			}
		}
	}
}
