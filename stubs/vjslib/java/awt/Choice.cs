// Stand-in for the Java-on-.NET class library: java.awt.Choice, a drop-down list over a Windows Forms combo box.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public class Choice : Component
	{
		private readonly List<ItemListener> itemListeners = new List<ItemListener>();
		private bool setting;

		public Choice()
			: base(new Forms.ComboBox())
		{
			combo.DropDownStyle = Forms.ComboBoxStyle.DropDownList;
			combo.SelectedIndexChanged += (s, e) =>
			{
				if (setting || combo.SelectedIndex < 0) return;
				ItemEvent ev = new ItemEvent(this, ItemEvent.ITEM_STATE_CHANGED, getSelectedItem(), ItemEvent.SELECTED);
				foreach (ItemListener l in itemListeners.ToArray()) l.itemStateChanged(ev);
			};
		}

		private Forms.ComboBox combo
		{
			get { return (Forms.ComboBox)control; }
		}

		private void quietly(System.Action action)
		{
			setting = true;
			try
			{
				action();
			}
			finally
			{
				setting = false;
			}
		}

		public virtual int getItemCount()
		{
			return combo.Items.Count;
		}

		public virtual string getItem(int index)
		{
			return (string)combo.Items[index];
		}

		/// <summary>The first item added becomes the selected one.</summary>
		public virtual void add(string item)
		{
			insert(item, combo.Items.Count);
		}

		public virtual void addItem(string item)
		{
			add(item);
		}

		public virtual void insert(string item, int index)
		{
			if (item == null) throw new System.NullReferenceException("cannot add null item to Choice");
			quietly(() =>
			{
				combo.Items.Insert(System.Math.Min(index, combo.Items.Count), item);
				if (combo.SelectedIndex < 0) combo.SelectedIndex = 0;
			});
			invalidate();
		}

		public virtual void remove(string item)
		{
			int i = combo.Items.IndexOf(item);
			// System.ArgumentException is thrown here and in select(int) below, where AWT throws
			// java.lang.IllegalArgumentException.
			if (i < 0) throw new System.ArgumentException("item " + item + " not found in choice");
			remove(i);
		}

		public virtual void remove(int position)
		{
			quietly(() =>
			{
				bool selected = combo.SelectedIndex == position;
				combo.Items.RemoveAt(position);
				if (selected && combo.Items.Count > 0) combo.SelectedIndex = 0;
			});
		}

		public virtual void removeAll()
		{
			quietly(() => combo.Items.Clear());
		}

		public virtual string getSelectedItem()
		{
			int i = combo.SelectedIndex;
			return i < 0 ? null : getItem(i);
		}

		public virtual int getSelectedIndex()
		{
			return combo.SelectedIndex;
		}

		public virtual void select(int pos)
		{
			if (pos >= combo.Items.Count || pos < 0) throw new System.ArgumentException("illegal Choice item position: " + pos);
			quietly(() => combo.SelectedIndex = pos);
		}

		public virtual void select(string str)
		{
			int i = combo.Items.IndexOf(str);
			if (i >= 0) select(i);
		}

		public virtual void addItemListener(ItemListener l)
		{
			if (l != null) itemListeners.Add(l);
		}

		public virtual void removeItemListener(ItemListener l)
		{
			itemListeners.Remove(l);
		}

		public override Dimension minimumSize()
		{
			int w = 0;
			FontMetrics fm = getFontMetrics(getFont() ?? DEFAULT_FONT);
			foreach (object item in combo.Items) w = System.Math.Max(w, fm.stringWidth((string)item));
			// Estimated from the widest item's text plus fixed padding, where AWT asks the native
			// peer.
			return new Dimension(w + 30, fm.getHeight() + 8);
		}
	}
}
