/*
 * A component that holds child components and can add, remove and lay them out.
 */
namespace com.elderen.uifactory
{
	public interface IContainer : com.elderen.uifactory.IComponent
	{
		/// <summary>
		/// Unlike the other two add overloads, this one takes explicit bounds and returns nothing.
		/// </summary>
		void @add(com.elderen.uifactory.IComponent c, int x, int y, int w, int h);
		com.elderen.uifactory.IComponent @add(com.elderen.uifactory.IComponent c);
		com.elderen.uifactory.IComponent @add(com.elderen.uifactory.IComponent c, string loc);
		void @remove(com.elderen.uifactory.IComponent c);
		void setLayout(com.elderen.uifactory.ILayoutManager l);
	}
}
