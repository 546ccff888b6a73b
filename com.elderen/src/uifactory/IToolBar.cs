/*
 * Declares a toolbar that adds buttons and separators, exposes its underlying peer and height, and
 * can be shown, hidden or disposed.
 */
namespace com.elderen.uifactory
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IToolBar
	{
		IToolBarButton  addToolBarButton(String image, String name, String tooltip, bool enabled, bool separator);
		Object  getUIPeer();
		void  addSeparator();
		int  getClientHeight();
		void  setVisible(bool visible);
		bool getVisible();
		void  dispose();
	}
}
