namespace com.elderen
{
	/// <summary>
	/// The runtime's own texts (menus, buttons, dialogs) by message key. A key with no text
	/// gives the key itself; arguments replace {0}, {1} and so on.
	/// </summary>
	public class Messages
	{
		private static readonly System.Collections.Generic.Dictionary<string, string> english = new System.Collections.Generic.Dictionary<string, string>
		{
			{ "GXM_aboutcapt", "&About" },
			{ "GXM_button_ok", "OK" },
			{ "GXM_button_cancel", "Cancel" },
			{ "GXM_okcapt", "&OK" },
			{ "GXM_captionupdate", "Update" },
			{ "GXM_err_details", "Details" },
			{ "GXM_err_quit", "Quit" },
			{ "GXM_err_retry", "Retry" },
			{ "GXM_invalid_dir", "Invalid directory: {0}" },
			{ "GXM_invaliddate", "Invalid date" },
			{ "GXM_mnuSelect", "Select" },
			{ "GXM_mnuarrange", "&Arrange Icons" },
			{ "GXM_mnuclose", "&Close" },
			{ "GXM_mnudelete", "&Delete" },
			{ "GXM_mnudelrec", "Delete &Record" },
			{ "GXM_mnuselectall", "Select &All" },
			{ "GXM_reportdest", "Output to" },
			{ "GXM_reportdest_file", "File" },
			{ "GXM_reportdest_printer", "Printer" },
			{ "GXM_reportdest_screen", "Screen" },
			{ "GXM_toolcopy", "Copy" },
			{ "GXM_toolcut", "Cut" },
			{ "GXM_toolpaste", "Paste" },
			{ "GXM_tooldelete", "Delete" },
			{ "GXM_toolcalendar", "Calendar" },
			{ "GXM_toolcalculator", "Calculator" },
			{ "GX_BtnEnter", "Confirm" },
			{ "GX_BtnHelp", "Help" },
			{ "GX_BtnRefresh", "Refresh" },
			{ "GX_MnuAbout", "&About" },
			{ "GX_MnuActions", "&Actions" },
			{ "GX_MnuCascade", "&Cascade" },
			{ "GX_MnuConfirm", "Co&nfirm" },
			{ "GX_MnuContents", "&Contents" },
			{ "GX_MnuCopy", "&Copy" },
			{ "GX_MnuCut", "Cu&t" },
			{ "GX_MnuEdit", "&Edit" },
			{ "GX_MnuExit", "E&xit" },
			{ "GX_MnuFile", "&File" },
			{ "GX_MnuFirst", "&First" },
			{ "GX_MnuHelp", "&Help" },
			{ "GX_MnuLast", "&Last" },
			{ "GX_MnuNext", "&Next" },
			{ "GX_MnuPaste", "&Paste" },
			{ "GX_MnuPrevious", "&Previous" },
			{ "GX_MnuRefresh", "&Refresh" },
			{ "GX_MnuSearch", "&Search" },
			{ "GX_MnuSelect", "&Select" },
			{ "GX_MnuView", "&View" },
			{ "GX_MnuWindow", "&Window" },
			{ "mnuwindow", "Window" },
		};

		public virtual string getMessage(string key)
		{
			string text;
			return english.TryGetValue(key, out text) ? text : key;
		}

		public virtual string getMessage(string key, object[] arguments)
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, getMessage(key), arguments);
		}
	}
}
