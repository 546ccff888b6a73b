// Stand-in for the EldeRen .NET runtime: the common dialogs a screen opens, over the runtime's own.
using com.elderen.ui;

namespace EldeRen.Windows
{
	public class GxCommonDialogs
	{
		/// <summary>The save dialog: the chosen path without the extension asked for (the caller
		/// adds it), or empty when the dialog is cancelled. A bare extension such as "xml" is the
		/// dialog's only filter.</summary>
		public static void GxNewFile(out string path, string initialPath, string defaultName, string extensions, string caption)
		{
			string extension = (extensions ?? "").Trim();
			if (extension.Length > 0 && extension.IndexOf('|') < 0)
			{
				extensions = extension + "|*." + extension;
			}
			string[] output = {""};
			GXCommonDialogs.gxnewfile(output, initialPath ?? "", defaultName ?? "", extensions ?? "", caption ?? "");
			path = output[0] ?? "";
			if (extension.Length > 0 && extension.IndexOf('|') < 0 && path.EndsWith("." + extension, System.StringComparison.OrdinalIgnoreCase))
			{
				path = path.Substring(0, path.Length - extension.Length - 1);
			}
		}
	}
}
