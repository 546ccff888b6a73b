/*
 * Declares the callback told that a text control's text has changed.
 */
namespace com.elderen.uifactory
{
	using System;
	using com.ms.vjsharp.cor;

	public interface ITextChangedListener
	{
		void  onTextChanged(Object source);
	}
}
