/*
 * Declares a web label: an HTML object with a caption and an int autoresize setting.
 */
namespace com.elderen.webpanels
{
	using System;
	using com.ms.vjsharp.cor;

	public interface ILabel : IHTMLObject
	{
		String getCaption();
		int getAutoresize();
		void  setCaption(String caption);
		void  setAutoresize(int autoresize);
	}
}
