// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui menus over the Windows Forms menus.
using SWF = System.Windows.Forms;
using com.ms.wfc.core;

namespace com.ms.wfc.ui
{
	/// <summary>The toolkit's Java-style members shared by every menu.</summary>
	public static class MenuList
	{
		internal static MenuItem[] of(SWF.Menu.MenuItemCollection items)
		{
			System.Collections.Generic.List<MenuItem> l = new System.Collections.Generic.List<MenuItem>();
			foreach (SWF.MenuItem m in items)
				if (m is MenuItem)
					l.Add((MenuItem) m);
			return l.ToArray();
		}
	}

	public class MainMenu : SWF.MainMenu
	{
		public MainMenu()
		{
		}

		public MainMenu(MenuItem[] items) : base(items)
		{
		}

		public virtual MenuItem[] getMenuItems()
		{
			return MenuList.of(MenuItems);
		}

		public virtual MenuItem getMenuItem(int index)
		{
			return MenuItems[index] as MenuItem;
		}

		public virtual int getMenuItemCount()
		{
			return MenuItems.Count;
		}

		public virtual void add(MenuItem item)
		{
			MenuItems.Add(item);
		}

		public virtual void add(int index, MenuItem item)
		{
			MenuItems.Add(index, item);
		}

		public virtual void remove(MenuItem item)
		{
			MenuItems.Remove(item);
		}

		public virtual void removeMenuItem(int index)
		{
			MenuItems.RemoveAt(index);
		}

		public virtual void removeAll()
		{
			MenuItems.Clear();
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public virtual Form getForm()
		{
			FormHost h = GetForm() as FormHost;
			return h == null ? null : h.form;
		}

		public virtual void dispose()
		{
			Dispose();
		}
	}

	public class ContextMenu : SWF.ContextMenu
	{
		private readonly System.Collections.Generic.List<EventHandler> popup = new System.Collections.Generic.List<EventHandler>();

		public ContextMenu()
		{
			Popup += (s, e) =>
			{
				foreach (EventHandler h in popup.ToArray())
					h.invoke(this, Event.EMPTY);
			};
		}

		public ContextMenu(MenuItem[] items) : this()
		{
			MenuItems.AddRange(items);
		}

		public void addOnPopup(EventHandler h)
		{
			popup.Add(h);
		}

		public virtual MenuItem[] getMenuItems()
		{
			return MenuList.of(MenuItems);
		}

		public virtual MenuItem getMenuItem(int index)
		{
			return MenuItems[index] as MenuItem;
		}

		public virtual int getMenuItemCount()
		{
			return MenuItems.Count;
		}

		public virtual void add(MenuItem item)
		{
			MenuItems.Add(item);
		}

		public virtual void add(int index, MenuItem item)
		{
			MenuItems.Add(index, item);
		}

		public virtual void remove(MenuItem item)
		{
			MenuItems.Remove(item);
		}

		public virtual void removeMenuItem(int index)
		{
			MenuItems.RemoveAt(index);
		}

		public virtual void removeAll()
		{
			MenuItems.Clear();
		}

		public virtual void show(Control c, Point p)
		{
			Show(c, p.toPoint());
		}

		public virtual void dispose()
		{
			Dispose();
		}
	}

	public class MenuItem : SWF.MenuItem
	{
		private readonly System.Collections.Generic.List<EventHandler> click = new System.Collections.Generic.List<EventHandler>();
		private readonly System.Collections.Generic.List<EventHandler> popup = new System.Collections.Generic.List<EventHandler>();
		private readonly System.Collections.Generic.List<EventHandler> select = new System.Collections.Generic.List<EventHandler>();

		public MenuItem()
		{
		}

		public MenuItem(string text) : base(text)
		{
		}

		public MenuItem(string text, EventHandler onClick) : base(text)
		{
			addOnClick(onClick);
		}

		public MenuItem(string text, MenuItem[] items) : base(text, items)
		{
		}

		public MenuItem(string text, EventHandler onClick, int shortcut) : base(text)
		{
			addOnClick(onClick);
			Shortcut = (SWF.Shortcut) shortcut;
		}

		protected override void OnClick(System.EventArgs e)
		{
			base.OnClick(e);
			foreach (EventHandler h in click.ToArray())
				h.invoke(this, Event.EMPTY);
		}

		protected override void OnPopup(System.EventArgs e)
		{
			base.OnPopup(e);
			foreach (EventHandler h in popup.ToArray())
				h.invoke(this, Event.EMPTY);
		}

		protected override void OnSelect(System.EventArgs e)
		{
			base.OnSelect(e);
			foreach (EventHandler h in select.ToArray())
				h.invoke(this, Event.EMPTY);
		}

		public void addOnClick(EventHandler h)
		{
			if (h != null) click.Add(h);
		}

		public void addOnPopup(EventHandler h)
		{
			if (h != null) popup.Add(h);
		}

		public virtual string getText()
		{
			return Text;
		}

		public virtual void setText(string text)
		{
			Text = text;
		}

		public virtual bool getChecked()
		{
			return Checked;
		}

		public virtual void setChecked(bool value)
		{
			Checked = value;
		}

		public virtual bool getEnabled()
		{
			return Enabled;
		}

		public virtual void setEnabled(bool value)
		{
			Enabled = value;
		}

		public virtual bool getVisible()
		{
			return Visible;
		}

		public virtual void setVisible(bool value)
		{
			Visible = value;
		}

		public virtual void setShortcut(int value)
		{
			Shortcut = (SWF.Shortcut) value;
		}

		public virtual void setShowShortcut(bool value)
		{
			ShowShortcut = value;
		}

		public virtual int getIndex()
		{
			return Index;
		}

		public virtual MenuItem[] getMenuItems()
		{
			return MenuList.of(MenuItems);
		}

		public virtual MenuItem getMenuItem(int index)
		{
			return MenuItems[index] as MenuItem;
		}

		public virtual int getMenuItemCount()
		{
			return MenuItems.Count;
		}

		public virtual void add(MenuItem item)
		{
			MenuItems.Add(item);
		}

		public virtual void add(int index, MenuItem item)
		{
			MenuItems.Add(index, item);
		}

		public virtual void remove(MenuItem item)
		{
			MenuItems.Remove(item);
		}

		public virtual void removeMenuItem(int index)
		{
			MenuItems.RemoveAt(index);
		}

		public virtual void removeAll()
		{
			MenuItems.Clear();
		}

		public virtual object getParent()
		{
			return Parent;
		}

		public virtual void performClick()
		{
			PerformClick();
		}

		public virtual void dispose()
		{
			Dispose();
		}
	}

	public class Shortcut
	{
		public const int NONE = 0;
	}
}
