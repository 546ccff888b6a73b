/*
 * A group of IRadioButton members that supports add, remove, selecting one and testing whether one
 * is selected.
 */
namespace com.elderen.uifactory
{
	public interface IRadioButtonGroup
	{
		void @add(com.elderen.uifactory.IRadioButton cb);
		void setSelected(com.elderen.uifactory.IRadioButton cb);
		bool isSelected(com.elderen.uifactory.IRadioButton cb);
		void @remove(com.elderen.uifactory.IRadioButton cb);
	}
}
