// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui common dialogs, MessageBox and Screen over Windows Forms.
using SWF = System.Windows.Forms;
using SD = System.Drawing;

namespace com.ms.wfc.ui
{
	public class MessageBox
	{
		/// <summary>
		/// This stub defines only three of the style constants, while the public class has the full
		/// Win32 set of button, icon and default-button flags; show still splits any raw value into
		/// its button (low four bits), icon (next four) and default-button (next four) parts.
		/// </summary>
		public const int OK = 0x0;
		public const int YESNO = 0x4;
		public const int DEFBUTTON2 = 0x100;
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

		public virtual void setFilter(string value)
		{
			file().Filter = value;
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

		public virtual void setRestoreDirectory(bool value)
		{
			file().RestoreDirectory = value;
		}
	}

	public class OpenFileDialog : FileDialog
	{
		private readonly SWF.OpenFileDialog wrapped = new SWF.OpenFileDialog();

		internal override SWF.FileDialog file()
		{
			return wrapped;
		}

		public virtual void setMultiselect(bool value)
		{
			wrapped.Multiselect = value;
		}
	}

	public class SaveFileDialog : FileDialog
	{
		private readonly SWF.SaveFileDialog wrapped = new SWF.SaveFileDialog();

		internal override SWF.FileDialog file()
		{
			return wrapped;
		}
	}

	public class ColorDialog : CommonDialog
	{
		private readonly SWF.ColorDialog wrapped = new SWF.ColorDialog();

		internal override SWF.CommonDialog dialog()
		{
			return wrapped;
		}

		public virtual Color getColor()
		{
			return new Color(wrapped.Color);
		}

		public virtual void setColor(Color c)
		{
			wrapped.Color = c;
		}

		public virtual void setAllowFullOpen(bool value)
		{
			wrapped.AllowFullOpen = value;
		}
	}

	public class FontDialog : CommonDialog
	{
		private readonly SWF.FontDialog wrapped = new SWF.FontDialog();

		internal override SWF.CommonDialog dialog()
		{
			return wrapped;
		}

		public virtual Font getFont()
		{
			return Font.fromFont(wrapped.Font);
		}

		public virtual void setFont(Font f)
		{
			wrapped.Font = f;
		}

		public virtual Color getColor()
		{
			return new Color(wrapped.Color);
		}

		public virtual void setColor(Color c)
		{
			wrapped.Color = c;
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
	}
}
