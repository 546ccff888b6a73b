/*
 * Declares read and write access to a component's tooltip text.
 */
namespace com.elderen.uifactory
{
	using System;
	using com.ms.vjsharp.cor;

	public interface ITooltipable
	{
		void  setTooltip(String tooltip);
		String getTooltip();
	}
}
