/*
 * An exception that carries only a message text.
 */
namespace com.elderen.ui
{
	using System;

	public class InvalidPictureValue : java.lang.Exception
	{
		public InvalidPictureValue(System.String text):base(text)
		{
		}
	}
}
