namespace com.elderen.ui
{
	/// <summary>
	/// The program's screen-wide choices a screen asks for, as its standard menu bar.
	/// </summary>
	public class ApplicationUI
	{
		/// <summary>
		/// The standard menu bar of a screen; a transaction gets the one with its own actions.
		/// </summary>
		public static GXMenuBar getDefaultMenuBar(GXWorkpanel workpanel)
		{
			if (workpanel is GXTransaction)
				return new GXMenuBarDefaultTRN(workpanel);
			return new GXMenuBarDefault(workpanel);
		}
	}
}
