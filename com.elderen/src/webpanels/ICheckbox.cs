/*
 * Declares a web checkbox: an HTML object with a caption, a current value and the value it takes
 * when checked.
 */
using System;
using com.ms.vjsharp.cor;

namespace com.elderen.webpanels
{
	public interface ICheckbox : IHTMLObject
	{
		void  setCheckedValue(String checkedValue);
		String getCheckedValue();
		void  setCaption(String caption);
		String getCaption();
		void  setValue(String value);
		String getValue();
	}
}
