/*
 * Groups IRadioButton items and marks one of them as selected.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface ICheckboxGroup
	{
		void @add(com.elderen.uifactory.IRadioButton cb);
		void setSelected(com.elderen.uifactory.IRadioButton cb);
	}
}
