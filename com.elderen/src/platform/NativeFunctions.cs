namespace com.elderen.platform
{
	/// <summary>
	/// Tells which runtime the client runs on and hands out the operating-system calls for it.
	/// The client runs on .NET: a Microsoft runtime, not a browser's, with every later Java
	/// library feature present.
	/// </summary>
	public class NativeFunctions : INativeFunctions
	{
		private static NativeFunctions instance;

		public static INativeFunctions getInstance()
		{
			if (instance == null)
			{
				instance = new NativeFunctions();
			}
			return instance;
		}

		public static bool isMicrosoft()
		{
			return true;
		}

		public static bool isNetscape()
		{
			return false;
		}

		public static bool is14orGreater()
		{
			return true;
		}

		/// <summary>
		/// A file that is already gone, or still in use, is left alone.
		/// </summary>
		public virtual void removeFile(string fileName)
		{
			try
			{
				System.IO.File.Delete(fileName);
			}
			catch (System.IO.IOException)
			{
			}
			catch (System.UnauthorizedAccessException)
			{
			}
		}

		/// <summary>
		/// Opens the help file at the topic; the help file is looked for in the working folder.
		/// </summary>
		public virtual void showHelp(ModelContext context, object control, string helpFile, string topic)
		{
			System.Windows.Forms.Control parent = control as System.Windows.Forms.Control;
			System.Windows.Forms.Help.ShowHelp(parent, helpFile, System.Windows.Forms.HelpNavigator.Topic, topic);
		}

		/// <summary>
		/// Opens a document or URL with the program the system has for it: on Unix the desktop's
		/// opener, xdg-open, as Mono's own shell execute starts none.
		/// </summary>
		public virtual void openDocument(string document, int showMode)
		{
			if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + document + "\"") { UseShellExecute = false });
			else
				System.Diagnostics.Process.Start(document);
		}

		/// <summary>
		/// Lets the window messages waiting on this thread run.
		/// </summary>
		public virtual void doEvents()
		{
			System.Windows.Forms.Application.DoEvents();
		}
	}
}
