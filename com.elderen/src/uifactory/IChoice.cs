/*
 * A drop-down item collection that can act as a subfile cell, with text access and cut, copy and
 * paste actions.
 */
namespace com.elderen.uifactory
{
	public interface IChoice : com.elderen.uifactory.IItemCollection, com.elderen.uifactory.ISubfileControl, com.elderen.uifactory.ITooltipable
	{
		void setItemHeight(int height);
		void setGXStyle(int style);
		string getText();
		void doCut();
		void doCopy();
		void doPaste();
	}
}
