// Stand-in for the Java-on-.NET class library: java.awt.List, a scrolling list of strings over a Windows Forms list box.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public class List : Component
	{
		private readonly List<ItemListener> itemListeners = new List<ItemListener>();
		private readonly List<ActionListener> actionListeners = new List<ActionListener>();
		private int rows;
		private bool setting;

		public List()
			: this(4, false)
		{
		}

		public List(int rows)
			: this(rows, false)
		{
		}

		public List(int rows, bool multipleMode)
			: base(new Forms.ListBox())
		{
			this.rows = rows == 0 ? 4 : rows;
			box.IntegralHeight = false;
			setMultipleMode(multipleMode);
			box.SelectedIndexChanged += (s, e) =>
			{
				if (setting || box.SelectedIndex < 0) return;
				// Each change is reported as SELECTED for the lowest selected index, unlike Java,
				// where deselecting an item in multiple mode reports DESELECTED for that item.
				ItemEvent ev = new ItemEvent(this, ItemEvent.ITEM_STATE_CHANGED, box.SelectedIndex, ItemEvent.SELECTED);
				foreach (ItemListener l in itemListeners.ToArray()) l.itemStateChanged(ev);
			};
			box.DoubleClick += (s, e) =>
			{
				if (box.SelectedIndex < 0) return;
				ActionEvent ev = new ActionEvent(this, ActionEvent.ACTION_PERFORMED, getSelectedItem());
				foreach (ActionListener l in actionListeners.ToArray()) l.actionPerformed(ev);
			};
		}

		private Forms.ListBox box
		{
			get { return (Forms.ListBox)control; }
		}

		public virtual int getItemCount()
		{
			return box.Items.Count;
		}

		public virtual string getItem(int index)
		{
			return (string)box.Items[index];
		}

		public virtual void add(string item)
		{
			add(item, -1);
		}

		public virtual void addItem(string item)
		{
			add(item, -1);
		}

		/// <summary>An index below zero or past the end adds at the end.</summary>
		public virtual void add(string item, int index)
		{
			if (index < 0 || index >= box.Items.Count) box.Items.Add(item ?? "");
			else box.Items.Insert(index, item ?? "");
		}

		public virtual void addItem(string item, int index)
		{
			add(item, index);
		}

		public virtual void replaceItem(string newValue, int index)
		{
			box.Items[index] = newValue;
		}

		public virtual void remove(string item)
		{
			int i = box.Items.IndexOf(item);
			if (i < 0) throw new System.ArgumentException("item " + item + " not found in list");
			remove(i);
		}

		public virtual void remove(int position)
		{
			box.Items.RemoveAt(position);
		}

		public virtual void removeAll()
		{
			box.Items.Clear();
		}

		public virtual void clear()
		{
			removeAll();
		}

		public virtual int getSelectedIndex()
		{
			return box.SelectedIndices.Count == 1 ? box.SelectedIndex : -1;
		}

		public virtual string getSelectedItem()
		{
			int i = getSelectedIndex();
			return i < 0 ? null : getItem(i);
		}

		public virtual void select(int index)
		{
			setting = true;
			try
			{
				if (box.SelectionMode == Forms.SelectionMode.One) box.SelectedIndex = index;
				else box.SetSelected(index, true);
			}
			finally
			{
				setting = false;
			}
		}

		public virtual void setMultipleMode(bool b)
		{
			box.SelectionMode = b ? Forms.SelectionMode.MultiExtended : Forms.SelectionMode.One;
		}

		public virtual void makeVisible(int index)
		{
			box.TopIndex = index;
		}

		public virtual void addItemListener(ItemListener l)
		{
			if (l != null) itemListeners.Add(l);
		}

		public virtual void removeItemListener(ItemListener l)
		{
			itemListeners.Remove(l);
		}

		public virtual void addActionListener(ActionListener l)
		{
			if (l != null) actionListeners.Add(l);
		}

		public virtual void removeActionListener(ActionListener l)
		{
			actionListeners.Remove(l);
		}

		public override Dimension minimumSize()
		{
			FontMetrics fm = getFontMetrics(getFont() ?? DEFAULT_FONT);
			return new Dimension(100, fm.getHeight() * rows + 6);
		}
	}
}
