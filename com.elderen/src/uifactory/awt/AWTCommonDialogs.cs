/*
 * Static helpers that show AWT file dialogs and return the chosen path in the first element of a
 * string array supplied by the caller. Each dialog gets a new Frame as its owner, and show blocks
 * until the user closes it. When the user cancels, the output element keeps whatever it held
 * before.
 */
using com.ms.vjsharp.lang;
using java.awt;
using java.io;
using java.lang;

namespace com.elderen.uifactory.awt
{
    public class AWTCommonDialogs
    {
        public static string[] gxselmulfiles(string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
        {
            // Runs the single-file dialog and returns its one-element array, which still holds ""
            // if the user cancels.
            string[] output = new string[1];
            output[0] = "";
            gxselfile(output, initialPath, extensions, caption, buttonCaption, buttonsType);
            return output;
        }

        public static void gxselcolor(int[] output, int defaultValue)
        {
            // Writes a message to standard error and leaves output unchanged.
            java.lang.System.err.println("Selcolor not implemented for AWT.");
        }

        public static void gxnewfile(string[] output, string initialPath, string defaultName, string extensions, string caption)
        {
            FileDialog fd = new FileDialog(new Frame(), caption, FileDialog.SAVE);
            fd.setDirectory(StringImpl.trim(initialPath));
            fd.setFile(defaultName);
            fd.show();
            // Both parts are null on cancel; otherwise the directory and file name are joined by
            // plain concatenation.
            if (fd.getDirectory() != null && fd.getFile() != null)
                output[0] = fd.getDirectory() + fd.getFile();
        }

        public static void gxselfile(string[] output, string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
        {
            // Of the parameters, only caption and initialPath reach the dialog.
            FileDialog fd = new FileDialog(new Frame(), caption, FileDialog.LOAD);
            fd.setDirectory(StringImpl.trim(initialPath));
            fd.show();
            if (fd.getDirectory() != null && fd.getFile() != null)
                output[0] = fd.getDirectory() + fd.getFile();
        }

        public static void gxselpict(string[] output, string initialPath, string extensions, string caption, string buttonCaption)
        {
        }

        public static void gxselprn(string[] output)
        {
        }

        public static void gxseldir(string[] output, string defaultPath, string caption)
        {
            // A load-mode FileDialog is used to pick a folder, and only its directory part is read
            // afterwards.
            FileDialog fd = new FileDialog(new Frame(), caption);
            fd.setDirectory(StringImpl.trim(defaultPath));
            fd.show();
            string dir = fd.getDirectory();
            if (dir != null && StringImpl.length(dir) > 0)
                output[0] = StringImpl.substring(dir, 0, StringImpl.length(dir) - 1);
        }

        public static void gxselfont(string[] output, double[] size, string[] style)
        {
        }

        public static double gxcalculate()
        {
            return 0;
        }

        public AWTCommonDialogs()
        {
        }

        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
