/*
 * Keeps one process-wide list of temporary file names and deletes those files when the application
 * runs its cleanups. The single instance, returned by getInstance, registers itself with
 * Application.addCleanup when the class is initialized. getTemporaryFile picks a name that does
 * not yet exist and records it. cleanup removes every recorded file through the platform's native
 * functions and empties the list, which is static and so shared by all callers.
 */
#pragma warning disable CS0108

namespace com.elderen.util
{
	using com.ms.lang;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using System;
	using System.IO;
	using java.lang;
	using java.util;
	using java.io;

	[JavaInterfaces("1;com/elderen/ICleanedup;")]
	public class TemporaryFiles:com.elderen.ICleanedup
	{
		public static TemporaryFiles getInstance()
		{
			return com.elderen.util.TemporaryFiles.temporaryFiles;
		} //end getInstance

		private TemporaryFiles()
		{
			com.elderen.Application.addCleanup(this);
		}

		public virtual void  cleanup()
		{
			// Names taken off the list with removeFileFromList are not deleted here.
			Enumeration en= files.elements();
			while( en.hasMoreElements() )
			{
				nativeCode.removeFile(((string)en.nextElement()).ToString());
			}
			files.removeAllElements();
		} //end cleanup

		public virtual string getTemporaryFile(string extension)
		{
			extension= new StringBuffer().append(".").append(extension).ToString();
			string filename;
			do
			{
				// Names take the form temp dir/algo.gx, then a random number below 100000000, then
				// the extension. Only the name is chosen; no file is created.
				filename= new StringBuffer().append(Path.Combine(Path.GetTempPath(), "algo.gx")).append(Utilities.doubleToInt(java.lang.Math.random()*100000000)).append(extension).ToString();
			}
			while( new java.io.File(filename).exists() );
			addFile(filename);
			return filename;
		} //end getTemporaryFile

		public virtual string getTemporaryFile(string filename, string extension)
		{
			extension= new StringBuffer().append(".").append(extension).ToString();
			string tweakedName= new StringBuffer().append(filename).append(extension).ToString();
			// The plain name is tried first. On each clash, a random suffix in [0, RandMax) is
			// tried while RandMax doubles: 0, then 0 or 1, then 0 to 3. The modulo keeps it below
			// 100000000, so 2^27 = 134217728 becomes 34217728.
			int RandMax= 1;
			java.io.File file= new java.io.File(tweakedName);
			while( file.exists() )
			{
				tweakedName= new StringBuffer().append(filename).append(Utilities.doubleToInt(java.lang.Math.random()*RandMax)).append(extension).ToString();
				RandMax*= 2;
				RandMax= Utilities.doubleToInt(RandMax%100000000);
				file= new java.io.File(tweakedName);
			}
			addFile(tweakedName);
			return tweakedName;
		} //end getTemporaryFile

		public virtual void  addFile(string file)
		{
			files.addElement(file);
		} //end addFile

		public virtual bool removeFileFromList(string file)
		{
			return files.removeElement(file);
		} //end removeFileFromList

		public virtual java.util.Vector getFiles()
		{
			// Returns a copy, so callers cannot change the tracked list.
			return (java.util.Vector)files.MemberwiseClone();
		} //end getFiles

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.TemporaryFiles */
			ObjectImpl.clone(this); //copy inaccessible objects
			return base.MemberwiseClone();
			//</generated>
		} //end MemberwiseClone

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		} //end ToString

		/// <summary>
		/// The instance is declared last, so the list and the native functions exist when its
		/// constructor registers it.
		/// </summary>
		private static readonly java.util.Vector files= new java.util.Vector();
		private static readonly com.elderen.platform.INativeFunctions nativeCode= com.elderen.platform.NativeFunctions.getInstance();
		private static readonly com.elderen.util.TemporaryFiles temporaryFiles= new TemporaryFiles();
	} //end class TemporaryFiles
} //end namespace com.elderen.util
