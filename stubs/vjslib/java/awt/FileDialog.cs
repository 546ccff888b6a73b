// Stand-in for the Java-on-.NET class library: java.awt.FileDialog, the open and save dialogs of Windows Forms.
namespace java.awt
{
	using Forms = System.Windows.Forms;

	public class FileDialog : Dialog
	{
		public const int LOAD = 0;
		public const int SAVE = 1;

		private int mode;
		private string directory;
		private string file;

		public FileDialog(Frame parent)
			: this(parent, "", LOAD)
		{
		}

		public FileDialog(Frame parent, string title)
			: this(parent, title, LOAD)
		{
		}

		public FileDialog(Frame parent, string title, int mode)
			: base(parent, title, true)
		{
			this.mode = mode;
		}

		public virtual int getMode()
		{
			return mode;
		}

		/// <summary>
		/// Java rejects any mode but LOAD or SAVE with IllegalArgumentException; this stub keeps
		/// any value and opens it as a load dialog.
		/// </summary>
		public virtual void setMode(int mode)
		{
			this.mode = mode;
		}

		public virtual string getDirectory()
		{
			return directory;
		}

		public virtual void setDirectory(string dir)
		{
			directory = dir;
		}

		/// <summary>Null when the user cancelled.</summary>
		public virtual string getFile()
		{
			return file;
		}

		public virtual void setFile(string file)
		{
			this.file = file;
		}

		/// <summary>The chosen directory keeps its trailing separator, as in Java.</summary>
		internal override void open()
		{
			using (Forms.FileDialog fd = mode == SAVE ? (Forms.FileDialog)new Forms.SaveFileDialog() : new Forms.OpenFileDialog())
			{
				fd.Title = getTitle();
				if (!string.IsNullOrEmpty(directory)) fd.InitialDirectory = directory;
				if (!string.IsNullOrEmpty(file)) fd.FileName = file;
				if (fd.ShowDialog() == Forms.DialogResult.OK)
				{
					directory = System.IO.Path.GetDirectoryName(fd.FileName) + System.IO.Path.DirectorySeparatorChar;
					file = System.IO.Path.GetFileName(fd.FileName);
				}
				else file = null;
			}
			visible = false;
		}
	}
}
