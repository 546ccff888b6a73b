/*
 * Supplies the callback that the folder-browse dialog calls for each event; gxseldir sets dir,
 * roots the object and puts its address in BrowseInfo.lpfnCallback. On initialization it selects
 * dir in the dialog; on a failed validation of typed text it shows a localized message.
 */
using System;

namespace com.elderen.uifactory.wfc
{
	public class SelDirCallback : com.ms.dll.Callback
	{
		public readonly int BFFM_INITIALIZED = 1;
		public readonly int BFFM_SELCHANGED = 2;
		public readonly int BFFM_VALIDATEFAILEDA = 3;
		public readonly int BFFM_VALIDATEFAILEDW = 4;

		public static int BFFM_SETSELECTION = 1126;

		public string dir;

		public virtual int callback (int hwnd, int msg, int lparam, int lpdata)
		{
			switch (msg)
			{
				case 1:
					// dir must not be null, because Trim is called on it. A blank dir leaves the
					// dialog's default selection.
					if ( (dir.Trim().Length) > 0)
					com.ms.win32.User32.SendMessage(hwnd, BFFM_SETSELECTION, 1, com.ms.dll.DllLib.stringToCoTaskMemAnsi(dir));				
					break;
				case 3:
					Messages c =		Application.getClientMessages();
					com.ms.wfc.ui.MessageBox.show(c.getMessage("GXM_invalid_dir", new object[]{com.ms.dll.DllLib.ptrToStringAnsi(lparam)} ));
					// A nonzero result keeps the dialog open after invalid text; 0 lets it close.
					return 1;
			}
			return 0;
		}

		public override object MemberwiseClone() //throws CloneNotSupportedException
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		public override System.Delegate createCallbackHelper()
		{
			// Wraps callback in a delegate with the same four-int signature for native invocation.
			return new CallbackHelper(callback);
		}

		private delegate int CallbackHelper(int hwnd, int msg, int lparam, int lpdata);
	}
}
