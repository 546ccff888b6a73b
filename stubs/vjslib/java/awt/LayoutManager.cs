// Stand-in for the Java-on-.NET class library: java.awt.LayoutManager and LayoutManager2, which set the bounds of a container's children.
namespace java.awt
{
	public interface LayoutManager
	{
		void addLayoutComponent(string name, Component comp);

		void removeLayoutComponent(Component comp);

		Dimension preferredLayoutSize(Container parent);

		Dimension minimumLayoutSize(Container parent);

		void layoutContainer(Container parent);
	}

	public interface LayoutManager2 : LayoutManager
	{
		void addLayoutComponent(Component comp, object constraints);
	}

	public interface MenuContainer
	{
		Font getFont();

		void remove(MenuComponent comp);
	}
}
