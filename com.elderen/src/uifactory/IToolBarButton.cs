/*
 * A toolbar button is a menu item that can also carry tooltip text.
 */
namespace com.elderen.uifactory
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IToolBarButton : IMenuItem
	{
		void  setTooltip(String text);
	}
}
