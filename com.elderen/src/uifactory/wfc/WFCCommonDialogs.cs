/*
 * Static wrappers that show the WFC open, save, color and font dialogs, plus the Windows shell
 * folder browser through P/Invoke, each asserting permission through PolicyEngine first. Results
 * go back through one-element output arrays; the int-returning methods give 1 when the user
 * confirms and 0 otherwise. gxseldir connects BrowseInfo, SelDirCallback and the two shell
 * imports: it fills the structure, roots the callback, calls SHBrowseForFolder, turns the returned
 * item list into a path, frees the list, then releases the root. On Unix it uses the Windows Forms
 * FolderBrowserDialog instead.
 */
using com.ms.win32;
using com.ms.dll;
using System.Runtime.InteropServices;
using com.elderen.dotnet;

namespace com.elderen.uifactory.wfc
{
	public class WFCCommonDialogs
	{
		/// <summary>
		/// Bit values OR'd into BrowseInfo.ulFlags; gxseldir combines 0x0001, 0x0040, 0x0020 and
		/// 0x0010 into 0x0071.
		/// </summary>
		public static int BIF_RETURNONLYFSDIRS = 0x0001;
		public static int BIF_DONTGOBELOWDOMAIN = 0x0002;
		public static int BIF_STATUSTEXT = 0x0004;
		public static int BIF_RETURNFSANCESTORS = 0x0008;
		public static int BIF_EDITBOX = 0x0010;
		public static int BIF_VALIDATE = 0x0020;
		public static int BIF_NEWDIALOGSTYLE = 0x0040;
		public static int BIF_BROWSEFORCOMPUTER = 0x1000;
		public static int BIF_BROWSEFORPRINTER = 0x2000;
		public static int BIF_BROWSEINCLUDEFILES = 0x4000;
		private const  int MAX_PATH = 260;
		

		public static string [] gxselmulfiles ( string initialPath, string extensions, string caption, string buttonCaption, long buttonsType )
		{
			PolicyEngine.assertPermission (1);

			com.ms.wfc.ui.OpenFileDialog openFileDialog1 = new com.ms.wfc.ui.OpenFileDialog();
			openFileDialog1.setTitle(caption);
			if ( (extensions.Trim().Length) > 0 )
			openFileDialog1.setFilter(extensions.Trim());
			openFileDialog1.setMultiselect(true);
			openFileDialog1.setRestoreDirectory(true);
			openFileDialog1.setInitialDir(initialPath.Trim());
			if (openFileDialog1.showDialog() == com.ms.wfc.ui.DialogResult.OK)
			{
				return openFileDialog1.getFileNames();
			}
			else
			{
				return new string[0];
			}
		}


        public static int gxselcolor(int[] output, int defaultValue)
        {
            PolicyEngine.assertPermission(1);
            com.ms.wfc.ui.ColorDialog ColorDialog1 = new com.ms.wfc.ui.ColorDialog();
            ColorDialog1.setAllowFullOpen(true);
            ColorDialog1.setColor(new com.ms.wfc.ui.Color(defaultValue));
            int result = ColorDialog1.showDialog();
            output[0] = result == 1 ? ColorDialog1.getColor().getValue() : defaultValue;
            return result == 1 ? 1 : 0;
        }

        public static void gxnewfile(string[] output, string initialPath, string defaultName, string extensions, string caption)
		{
			PolicyEngine.assertPermission (1);

			com.ms.wfc.ui.SaveFileDialog saveFileDialog1 = new com.ms.wfc.ui.SaveFileDialog();
			saveFileDialog1.setTitle(caption);
			if ( (extensions.Trim().Length) > 0 )
				saveFileDialog1.setFilter(extensions.Trim());
			saveFileDialog1.setInitialDir(initialPath.Trim());
			saveFileDialog1.setFileName(defaultName.Trim());
			saveFileDialog1.setRestoreDirectory(true);

			int alert;
			alert = saveFileDialog1.showDialog();
			if ( alert == com.ms.wfc.ui.DialogResult.OK )
			{
				output[0]= saveFileDialog1.getFileName();

			}

		}
		public static int gxselfile(string[] output, string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
		{
			PolicyEngine.assertPermission (1);

			int res=0;
			com.ms.wfc.ui.OpenFileDialog openFileDialog1 = new com.ms.wfc.ui.OpenFileDialog();
			openFileDialog1.setTitle(caption);
			if ( (extensions.Trim().Length) > 0 )
				openFileDialog1.setFilter(extensions.Trim());
			openFileDialog1.setRestoreDirectory(true);
			openFileDialog1.setInitialDir(initialPath.Trim());
			if (openFileDialog1.showDialog() == com.ms.wfc.ui.DialogResult.OK)
			{
				output[0]=openFileDialog1.getFileName();
				res=1;
			}
			return res;
		}

		public static void gxselpict(string[] output, string initialPath, string extensions, string caption, string buttonCaption)
		{
		}
		public static void gxselprn(string[] output)
		{
		}

		/// <summary>
		/// The helper is marshalled In and Out, so values the shell writes into it come back. The
		/// int result is the item-list pointer, 0 on cancel.
		/// </summary>
		[DllImport("Shell32", EntryPoint="SHBrowseForFolder", CharSet=CharSet.Ansi) ]
		private static extern int SHBrowseForFolder ([In] [Out] BrowseInfo.BrowseInfoHelper lpbi);

		public static int SHBrowseForFolder (BrowseInfo lpbi)
		{
			BrowseInfo.BrowseInfoHelper _jws_spb_res = (BrowseInfo.BrowseInfoHelper)(lpbi==null ? null : lpbi.getUrtStruct());
			int _return_value_spb_res = 0;
			_return_value_spb_res=SHBrowseForFolder (_jws_spb_res); if (lpbi!=null) lpbi.copyToJavaStruct(_jws_spb_res);
			return _return_value_spb_res;
		}
		[DllImport("Shell32", EntryPoint="SHGetPathFromIDList", CharSet=CharSet.Ansi)]
		private static extern int SHGetPathFromIDList (int pidList, System.Text.StringBuilder lpBuffer);

		public static int SHGetPathFromIDList (int pidList,java.lang.StringBuffer lpBuffer)
		{
			System.Text.StringBuilder path = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer);
			int result = SHGetPathFromIDList (pidList,path);
			string text = path.ToString();
			lpBuffer.setLength(0);
			lpBuffer.append(text);
			return result;
		}

		public static int gxseldir(string [] output, string defaultPath, string caption)
		{			
			PolicyEngine.assertPermission(1);
			if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
			{
				// No Windows shell here (Mono): the folder is chosen in Windows Forms' folder dialog.
				System.Windows.Forms.FolderBrowserDialog folders = new System.Windows.Forms.FolderBrowserDialog();
				folders.Description = caption;
				folders.SelectedPath = defaultPath;
				if (folders.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return 0;
				output[0] = folders.SelectedPath;
				return 1;
			}

			// Gives the buffer MAX_PATH (260) characters before the shell writes the path into it.
			java.lang.StringBuffer szDir = new java.lang.StringBuffer(GXutil.replicate(" ", MAX_PATH));
			BrowseInfo bi = new BrowseInfo();
			bi.lpszTitle=DllLib.stringToCoTaskMemAnsi(caption);
			bi.ulFlags = BIF_RETURNONLYFSDIRS | BIF_NEWDIALOGSTYLE | BIF_VALIDATE | BIF_EDITBOX ;
			SelDirCallback cb = new SelDirCallback();
			cb.dir = defaultPath;
			// Root.alloc keeps the callback object alive for native calls, and its cookie's
			// address becomes the callback pointer. The cookie is freed after the dialog closes,
			// whatever the outcome.
			int cookie = Root.alloc(cb);
			bi.lpfnCallback = DllLib.addrOf(cookie);
			int pidl = WFCCommonDialogs.SHBrowseForFolder(bi);
			int ret = 0;
			// A zero item list means the user cancelled, so output[0] stays unchanged and 0 is
			// returned.
			if (pidl != 0)
			{			   
				WFCCommonDialogs.SHGetPathFromIDList(pidl, szDir);
				output[0]=szDir.ToString();
				// The shell allocates the item list; it is freed only after the path has been read
				// from it.
				Ole32.CoTaskMemFree(pidl);
				ret = 1;
			}
		
			Root.free(cookie);
			return ret;
		}


		public static int gxselfont(string[] output, double[] size, string[] style )
		{
			PolicyEngine.assertPermission (1);

			com.ms.wfc.ui.FontDialog FontDialog1 = new com.ms.wfc.ui.FontDialog();

			if (FontDialog1.showDialog() == com.ms.wfc.ui.DialogResult.OK)
			{
			string ostyle="";				
			com.ms.wfc.ui.Font acfont=FontDialog1.getFont();
			if ( acfont.getBold() )
				ostyle=ostyle+"B";
			if ( acfont.getItalic() )
				ostyle=ostyle+"I";
			if ( acfont.getUnderline() )
				ostyle=ostyle+"U";
			if ( acfont.getStrikeout() )
				ostyle=ostyle+"S";
			output[0]=acfont.getName();
			size[0]=com.ms.vjsharp.util.Utilities.floatToLong(acfont.getSize ());
			style[0]=ostyle;
				
			return 1;
		}
			else
			return 0;

		}

		public static double gxcalculate()
		{
			return 0;
		}

		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	} 

	
}
