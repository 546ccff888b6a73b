/*
 * Keeps one shared IBitmapsReader, created on first request by loading a reader class by name. If
 * that fails it tries a second class, then a built-in reader, so the result is never null.
 */
namespace com.elderen.uifactory
{
	using System;
	using com.ms.vjsharp.lang;

	public class BitmapsReader
	{
		private static IBitmapsReader reader;

		public static IBitmapsReader getInstance()
		{
			if (reader == null)
			{
				try
				{
					// Tried first; any exception from loading, creating or casting it moves on to
					// the next class.
					reader = (IBitmapsReader)java.lang.Class.forName("com.elderen.uifactory.JimiBitmapsReader").newInstance();
				}
				catch (System.Exception e)
				{
					java.lang.Throwable t = (java.lang.Throwable)ThrowableWrapper.wrapThrowable(e);
					try
					{
						reader = (IBitmapsReader)java.lang.Class.forName("com.elderen.uifactory.LizardBitmapsReader").newInstance();
					}
					catch (System.Exception e2)
					{
						t = (java.lang.Throwable)ThrowableWrapper.wrapThrowable(e2);

						// Last resort: both getImage overloads return null, so callers must cope
						// with a missing Image.
						reader = new BitmapsReaderAnonymousClass();
					}
				}
			}
			return reader;
		}
		class BitmapsReaderAnonymousClass : IBitmapsReader
		{
			public java.awt.Image getImage(java.io.InputStream imageStream)
			{
				return null;
			}
			public java.awt.Image getImage(java.io.InputStream imageStream, int scaledWidth, int scaledHeight)
			{
				return null;
			}
		}
	}
}
