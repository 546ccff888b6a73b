// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui common dialogs, MessageBox and Screen over Windows Forms.
using SWF = System.Windows.Forms;
using SD = System.Drawing;

namespace com.ms.wfc.ui
{
	public class MessageBox
	{
		public const int OK = 0x0;
		public const int OKCANCEL = 0x1;
		public const int ABORTRETRYIGNORE = 0x2;
		public const int YESNOCANCEL = 0x3;
		public const int YESNO = 0x4;
		public const int RETRYCANCEL = 0x5;
		public const int ICONERROR = 0x10;
		public const int ICONSTOP = 0x10;
		public const int ICONQUESTION = 0x20;
		public const int ICONWARNING = 0x30;
		public const int ICONEXCLAMATION = 0x30;
		public const int ICONINFORMATION = 0x40;
		public const int ICONASTERISK = 0x40;
		public const int DEFBUTTON1 = 0x0;
		public const int DEFBUTTON2 = 0x100;
		public const int DEFBUTTON3 = 0x200;

		public static int show(string text)
		{
			return show(text, "", OK);
		}

		public static int show(string text, string caption)
		{
			return show(text, caption, OK);
		}

		/// <summary>The style bits are the Win32 message box bits: buttons, icon, default button.</summary>
		public static int show(string text, string caption, int style)
		{
			return show((Control) null, text, caption, style);
		}

		public static int show(ITopLevelWindow owner, string text, string caption, int style)
		{
			return show(owner as Control, text, caption, style);
		}

		public static int show(Control owner, string text, string caption, int style)
		{
			SWF.MessageBoxButtons buttons = (SWF.MessageBoxButtons) (style & 0xF);
			SWF.MessageBoxIcon icon = (SWF.MessageBoxIcon) (style & 0xF0);
			SWF.MessageBoxDefaultButton def = (SWF.MessageBoxDefaultButton) (style & 0xF00);
			SWF.IWin32Window w = owner is Form ? ((Form) owner).getHost() : owner == null ? null : (SWF.IWin32Window) owner.FindForm() ?? owner;
			return (int) SWF.MessageBox.Show(w, text ?? "", caption ?? "", buttons, icon, def);
		}
	}

	public abstract class CommonDialog
	{
		internal abstract SWF.CommonDialog dialog();

		public virtual int showDialog()
		{
			return (int) dialog().ShowDialog();
		}

		public virtual int showDialog(Control owner)
		{
			return owner == null ? showDialog() : (int) dialog().ShowDialog(owner.FindForm());
		}

		public virtual void reset()
		{
			dialog().Reset();
		}

		public virtual void dispose()
		{
			dialog().Dispose();
		}
	}

	public abstract class FileDialog : CommonDialog
	{
		internal abstract SWF.FileDialog file();

		internal override SWF.CommonDialog dialog()
		{
			return file();
		}

		public virtual string getFileName()
		{
			return file().FileName;
		}

		public virtual void setFileName(string value)
		{
			file().FileName = value ?? "";
		}

		public virtual string[] getFileNames()
		{
			return file().FileNames;
		}

		public virtual string getFilter()
		{
			return file().Filter;
		}

		public virtual void setFilter(string value)
		{
			file().Filter = value;
		}

		public virtual int getFilterIndex()
		{
			return file().FilterIndex;
		}

		public virtual void setFilterIndex(int value)
		{
			file().FilterIndex = value;
		}

		public virtual string getInitialDir()
		{
			return file().InitialDirectory;
		}

		public virtual void setInitialDir(string value)
		{
			file().InitialDirectory = value ?? "";
		}

		public virtual string getTitle()
		{
			return file().Title;
		}

		public virtual void setTitle(string value)
		{
			file().Title = value ?? "";
		}

		public virtual string getDefaultExt()
		{
			return file().DefaultExt;
		}

		public virtual void setDefaultExt(string value)
		{
			file().DefaultExt = value ?? "";
		}

		public virtual bool getRestoreDirectory()
		{
			return file().RestoreDirectory;
		}

		public virtual void setRestoreDirectory(bool value)
		{
			file().RestoreDirectory = value;
		}

		public virtual bool getCheckFileExists()
		{
			return file().CheckFileExists;
		}

		public virtual void setCheckFileExists(bool value)
		{
			file().CheckFileExists = value;
		}

		public virtual bool getCheckPathExists()
		{
			return file().CheckPathExists;
		}

		public virtual void setCheckPathExists(bool value)
		{
			file().CheckPathExists = value;
		}

		public virtual bool getAddExtension()
		{
			return file().AddExtension;
		}

		public virtual void setAddExtension(bool value)
		{
			file().AddExtension = value;
		}

		public virtual bool getValidateNames()
		{
			return file().ValidateNames;
		}

		public virtual void setValidateNames(bool value)
		{
			file().ValidateNames = value;
		}
	}

	public class OpenFileDialog : FileDialog
	{
		private readonly SWF.OpenFileDialog d = new SWF.OpenFileDialog();

		internal override SWF.FileDialog file()
		{
			return d;
		}

		public virtual bool getMultiselect()
		{
			return d.Multiselect;
		}

		public virtual void setMultiselect(bool value)
		{
			d.Multiselect = value;
		}

		public virtual bool getReadOnlyChecked()
		{
			return d.ReadOnlyChecked;
		}

		public virtual void setReadOnlyChecked(bool value)
		{
			d.ReadOnlyChecked = value;
		}

		public virtual bool getShowReadOnly()
		{
			return d.ShowReadOnly;
		}

		public virtual void setShowReadOnly(bool value)
		{
			d.ShowReadOnly = value;
		}
	}

	public class SaveFileDialog : FileDialog
	{
		private readonly SWF.SaveFileDialog d = new SWF.SaveFileDialog();

		internal override SWF.FileDialog file()
		{
			return d;
		}

		public virtual bool getOverwritePrompt()
		{
			return d.OverwritePrompt;
		}

		public virtual void setOverwritePrompt(bool value)
		{
			d.OverwritePrompt = value;
		}

		public virtual bool getCreatePrompt()
		{
			return d.CreatePrompt;
		}

		public virtual void setCreatePrompt(bool value)
		{
			d.CreatePrompt = value;
		}
	}

	public class ColorDialog : CommonDialog
	{
		private readonly SWF.ColorDialog d = new SWF.ColorDialog();

		internal override SWF.CommonDialog dialog()
		{
			return d;
		}

		public virtual Color getColor()
		{
			return new Color(d.Color);
		}

		public virtual void setColor(Color c)
		{
			d.Color = c;
		}

		public virtual bool getAllowFullOpen()
		{
			return d.AllowFullOpen;
		}

		public virtual void setAllowFullOpen(bool value)
		{
			d.AllowFullOpen = value;
		}

		public virtual bool getFullOpen()
		{
			return d.FullOpen;
		}

		public virtual void setFullOpen(bool value)
		{
			d.FullOpen = value;
		}

		public virtual bool getAnyColor()
		{
			return d.AnyColor;
		}

		public virtual void setAnyColor(bool value)
		{
			d.AnyColor = value;
		}

		public virtual bool getSolidColorOnly()
		{
			return d.SolidColorOnly;
		}

		public virtual void setSolidColorOnly(bool value)
		{
			d.SolidColorOnly = value;
		}
	}

	public class FontDialog : CommonDialog
	{
		private readonly SWF.FontDialog d = new SWF.FontDialog();

		internal override SWF.CommonDialog dialog()
		{
			return d;
		}

		public virtual Font getFont()
		{
			return Font.fromFont(d.Font);
		}

		public virtual void setFont(Font f)
		{
			d.Font = f;
		}

		public virtual Color getColor()
		{
			return new Color(d.Color);
		}

		public virtual void setColor(Color c)
		{
			d.Color = c;
		}

		public virtual bool getShowColor()
		{
			return d.ShowColor;
		}

		public virtual void setShowColor(bool value)
		{
			d.ShowColor = value;
		}

		public virtual bool getShowEffects()
		{
			return d.ShowEffects;
		}

		public virtual void setShowEffects(bool value)
		{
			d.ShowEffects = value;
		}

		public virtual bool getShowApply()
		{
			return d.ShowApply;
		}

		public virtual void setShowApply(bool value)
		{
			d.ShowApply = value;
		}

		public virtual bool getFontMustExist()
		{
			return d.FontMustExist;
		}

		public virtual void setFontMustExist(bool value)
		{
			d.FontMustExist = value;
		}

		public virtual int getMinSize()
		{
			return d.MinSize;
		}

		public virtual void setMinSize(int value)
		{
			d.MinSize = value;
		}

		public virtual int getMaxSize()
		{
			return d.MaxSize;
		}

		public virtual void setMaxSize(int value)
		{
			d.MaxSize = value;
		}
	}

	public class Screen
	{
		private readonly SWF.Screen screen;
		public readonly Rectangle bounds;
		public readonly Rectangle workingArea;

		private Screen(SWF.Screen screen)
		{
			this.screen = screen;
			bounds = new Rectangle(screen.Bounds);
			workingArea = new Rectangle(screen.WorkingArea);
		}

		public static Screen getPrimary()
		{
			return new Screen(SWF.Screen.PrimaryScreen);
		}

		public static Screen[] getAllScreens()
		{
			SWF.Screen[] s = SWF.Screen.AllScreens;
			Screen[] a = new Screen[s.Length];
			for (int i = 0; i < a.Length; i++)
				a[i] = new Screen(s[i]);
			return a;
		}

		public virtual Rectangle getBounds()
		{
			return new Rectangle(screen.Bounds);
		}

		public virtual Rectangle getWorkingArea()
		{
			return new Rectangle(screen.WorkingArea);
		}

		public virtual string getName()
		{
			return screen.DeviceName;
		}

		public virtual bool isPrimary()
		{
			return screen.Primary;
		}
	}
}
