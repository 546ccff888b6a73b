// Stand-in for the Java-on-.NET class library: java.awt.MenuComponent, MenuItem, CheckboxMenuItem, Menu and MenuBar over Windows Forms menus.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public abstract class MenuComponent
	{
		private Font font;
		private string name;
		internal MenuContainer parent;

		public virtual Font getFont()
		{
			if (font != null) return font;
			return parent != null ? parent.getFont() : null;
		}

		public virtual void setFont(Font f)
		{
			font = f;
		}

		public virtual string getName()
		{
			// With no name set, this gives the lowercase class name with no number, unlike Java,
			// which adds a running count, as in menuitem0.
			return name ?? GetType().Name.ToLowerInvariant();
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual MenuContainer getParent()
		{
			return parent;
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			// Only the name goes in the brackets, while Java's MenuItem also puts its label there,
			// as in [menuitem0,label=Open].
			return GetType().FullName + "[" + getName() + "]";
		}
	}

	public class MenuItem : MenuComponent
	{
		internal readonly Forms.MenuItem item;
		private string label;
		private string actionCommand;
		private readonly List<ActionListener> actionListeners = new List<ActionListener>();

		public MenuItem()
			: this("")
		{
		}

		public MenuItem(string label)
		{
			item = new Forms.MenuItem();
			item.Click += (s, e) => clicked();
			setLabel(label);
		}

		internal virtual void clicked()
		{
			ActionEvent e = new ActionEvent(this, ActionEvent.ACTION_PERFORMED, getActionCommand());
			foreach (ActionListener l in actionListeners.ToArray()) l.actionPerformed(e);
		}

		public virtual string getLabel()
		{
			return label;
		}

		/// <summary>The label "-" makes a separator, as in Java.</summary>
		public virtual void setLabel(string label)
		{
			this.label = label;
			item.Text = label == null ? "" : label == "-" ? "-" : label.Replace("&", "&&");
		}

		public virtual bool isEnabled()
		{
			return item.Enabled;
		}

		public virtual void setEnabled(bool b)
		{
			item.Enabled = b;
		}

		public virtual void enable()
		{
			setEnabled(true);
		}

		public virtual void disable()
		{
			setEnabled(false);
		}

		public virtual string getActionCommand()
		{
			return actionCommand ?? label;
		}

		public virtual void setActionCommand(string command)
		{
			actionCommand = command;
		}

		public virtual void addActionListener(ActionListener l)
		{
			if (l != null) actionListeners.Add(l);
		}

		public virtual void removeActionListener(ActionListener l)
		{
			actionListeners.Remove(l);
		}
	}

	public class CheckboxMenuItem : MenuItem
	{
		private readonly List<ItemListener> itemListeners = new List<ItemListener>();

		public CheckboxMenuItem()
			: this("", false)
		{
		}

		public CheckboxMenuItem(string label)
			: this(label, false)
		{
		}

		public CheckboxMenuItem(string label, bool state)
			: base(label)
		{
			item.Checked = state;
		}

		/// <summary>A click turns the check over and tells the item listeners.</summary>
		internal override void clicked()
		{
			item.Checked = !item.Checked;
			ItemEvent e = new ItemEvent(this, ItemEvent.ITEM_STATE_CHANGED, getLabel(), item.Checked ? ItemEvent.SELECTED : ItemEvent.DESELECTED);
			foreach (ItemListener l in itemListeners.ToArray()) l.itemStateChanged(e);
		}

		public virtual bool getState()
		{
			return item.Checked;
		}

		public virtual void setState(bool b)
		{
			item.Checked = b;
		}

		public virtual void addItemListener(ItemListener l)
		{
			if (l != null) itemListeners.Add(l);
		}

		public virtual void removeItemListener(ItemListener l)
		{
			itemListeners.Remove(l);
		}
	}

	public class Menu : MenuItem, MenuContainer
	{
		private readonly List<MenuItem> items = new List<MenuItem>();

		public Menu()
			: this("")
		{
		}

		public Menu(string label)
			: base(label)
		{
		}

		public virtual int getItemCount()
		{
			return items.Count;
		}

		public virtual MenuItem getItem(int index)
		{
			return items[index];
		}

		public virtual MenuItem add(MenuItem mi)
		{
			if (mi.parent != null) mi.parent.remove(mi);
			items.Add(mi);
			mi.parent = this;
			item.MenuItems.Add(mi.item);
			return mi;
		}

		public virtual void add(string label)
		{
			add(new MenuItem(label));
		}

		public virtual void addSeparator()
		{
			add("-");
		}

		public virtual void remove(int index)
		{
			remove(items[index]);
		}

		public virtual void remove(MenuComponent m)
		{
			MenuItem mi = m as MenuItem;
			if (mi == null || !items.Remove(mi)) return;
			item.MenuItems.Remove(mi.item);
			mi.parent = null;
		}

		public virtual void removeAll()
		{
			foreach (MenuItem mi in items.ToArray()) remove(mi);
		}
	}

	public class MenuBar : MenuComponent, MenuContainer
	{
		internal readonly Forms.MainMenu mainMenu = new Forms.MainMenu();
		private readonly List<Menu> menus = new List<Menu>();

		public MenuBar()
		{
		}

		public virtual Menu getMenu(int i)
		{
			return menus[i];
		}

		public virtual Menu add(Menu m)
		{
			if (m.parent != null) m.parent.remove(m);
			menus.Add(m);
			m.parent = this;
			mainMenu.MenuItems.Add(m.item);
			return m;
		}

		public virtual void remove(int index)
		{
			remove(menus[index]);
		}

		public virtual void remove(MenuComponent m)
		{
			Menu menu = m as Menu;
			if (menu == null || !menus.Remove(menu)) return;
			mainMenu.MenuItems.Remove(menu.item);
			menu.parent = null;
		}
	}
}
