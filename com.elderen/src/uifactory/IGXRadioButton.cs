/*
 * A radio button control holding items keyed by numbers or objects, each with a description. It
 * supports lookup by index, refresh, position setters, and removal of items one key type at a time
 * or all at once.
 */
namespace com.elderen.uifactory
{
	public interface IGXRadioButton : com.elderen.uifactory.IComponent, com.elderen.ui.GXComponent, com.elderen.ui.IGUIObjectDescription, com.elderen.uifactory.ITooltipable
	{
		/// <summary>
		/// addButton takes any object key, while the addItem overloads take sbyte, short, int, long
		/// or double keys with string, long or double descriptions.
		/// </summary>
		void addButton(object key, string description);
		com.elderen.uifactory.IRadioItem getItem(int index);
		void removeActionListener(com.elderen.uifactory.IActionListener l);
		void refresh();
		void setLeft(int value);
		void setWidth(int value);
		void setTop(int value);
		void setHeight(int value);
		/// <summary>
		/// C# chooses among these overloads by static argument types; addItem(1, 2) with two int
		/// literals binds to addItem(long, long), because long is a better target than double.
		/// </summary>
		void addItem(long key, long description, int index);
		void addItem(long key, double description, int index);
		void addItem(sbyte key, string description, int index);
		void addItem(short key, string description, int index);
		void addItem(int key, string description, int index);
		void addItem(long key, string description, int index);
		void addItem(sbyte key, string description);
		void addItem(short key, string description);
		void addItem(int key, string description);
		void addItem(long key, string description);
		void addItem(long key, long description);
		void addItem(long key, double description);
		void addItem(double key, string description, int index);
		void addItem(double key, long description, int index);
		void addItem(double key, double description, int index);
		void addItem(double key, string description);
		void addItem(double key, long description);
		void addItem(double key, double description);
		/// <summary>
		/// There is one removeItem per key type; an int argument binds to removeItem(int) and a
		/// long variable to removeItem(long).
		/// </summary>
		void removeItem(int key);
		void removeItem(long key);
		void removeItem(double key);
		void removeItem(short key);
		void removeItem(sbyte key);
		void removeItem(object key);
		void removeAllItems();
	}
}
