/*
 * Declares a tree control that can select its root node.
 */
namespace com.elderen.uifactory
{
	using com.ms.vjsharp.cor;

	public interface ITree
	{
		void  selectRootNode();
	}
}
