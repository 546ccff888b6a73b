/*
 * Static entry points for the standard dialogs (files, folders, colours, fonts, printer,
 * calculator) and for copying a file. Most pass straight through to UIFactory, and results come
 * back through the caller's arrays.
 */
using System;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	public sealed class GXCommonDialogs
	{
		public static String[] gxselmulfiles(String initialPath, String extensions, String caption, String buttonCaption, long buttonsType)
		{
			return UIFactory.gxselmulfiles(initialPath, extensions, caption, buttonCaption, buttonsType);
		}


		public static int gxselcolor(int[] output, long defaultValue)
		{
			return UIFactory.gxselcolor(output, (int) defaultValue);
		}


		/// <summary>
		/// The double is converted to an int by Utilities.doubleToInt before being passed on.
		/// </summary>
		public static int gxselcolor(int[] output, double defaultValue)
		{
			return UIFactory.gxselcolor(output, com.ms.vjsharp.util.Utilities.doubleToInt(defaultValue));
		}


		public static int gxselfont(String[] output, double[] size, String[] style)
		{
			return UIFactory.gxselfont(output, size, style);
		}


		public static int gxseldir(String[] output, String defaultPath, String caption)
		{
			return UIFactory.gxseldir(output, defaultPath, caption);
		}


		/// <summary>
		/// A blank extensions string becomes "*.*|*.*", and a string with no dot is treated as a
		/// bare extension, so "txt" becomes "txt| *.txt".
		/// </summary>
		public static int gxselfile(String[] output, String initialPath, String extensions, String caption, String buttonCaption, int buttonsType)
		{
			if (extensions.Trim().Length == 0)
				extensions = "*.*|*.*";
			else
				if (extensions.IndexOf((Char) '.') == - 1)
					extensions = extensions + "| *." + extensions;
			return UIFactory.gxselfile(output, initialPath, extensions, caption, buttonCaption, buttonsType);
		}


		/// <summary>
		/// Returns 1 when UIFactory leaves a non-empty name in output[0] and 0 when it is empty, so
		/// output needs at least one element.
		/// </summary>
		public static int gxnewfile(String[] output, String initialPath, String defaultName, String extensions, String caption)
		{
			UIFactory.gxnewfile(output, initialPath, defaultName, extensions, caption);
			return ((output[0]).Equals("")?0:1);
		}


		/// <summary>
		/// Same as gxselfile with buttonsType 0.
		/// </summary>
		public static int gxselpict(String[] output, String initialPath, String extensions, String caption, String buttonCaption)
		{
			return gxselfile(output, initialPath, extensions, caption, buttonCaption, 0);
		}


		public static int gxselprn(String[] output)
		{
			return UIFactory.gxselprn(output);
		}


		/// <summary>
		/// Returns 0 on success; an IOException is printed to standard error and reported as -1.
		/// </summary>
		public static int gxcopyfile(String source, String target)
		{
			try
			{
				PrivateUtilities.copyFile(new java.io.File(source), new java.io.File(target));
				return 0;
			}
			catch (java.io.IOException e)
			{
				java.io.IOException s = e;
				java.lang.System.err.println("Error copying file " + s.getMessage());
				return - 1;
			}
		}


		public static void  gxcalculate(double[] result)
		{
			result[0] = UIFactory.gxcalculate();
		}


		/// <summary>
		/// The calculator's double result is wrapped in a BigDecimal built from that double.
		/// </summary>
		public static void  gxcalculate(java.math.BigDecimal[] result)
		{
			result[0] = new java.math.BigDecimal(UIFactory.gxcalculate());
		}
	}
}
