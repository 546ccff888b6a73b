/*
 * A layout manager that shapes a component; its setShape takes height before width, the reverse of
 * IPanel.setShape and IContainer.add.
 */
namespace com.elderen.uifactory
{
	public interface ILayoutManager
	{
		void setShape(com.elderen.uifactory.IComponent c, int x, int y, int h, int w);
		void removeAllComponents();
	}
}
