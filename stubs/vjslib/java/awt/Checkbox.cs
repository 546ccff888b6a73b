// Stand-in for the Java-on-.NET class library: java.awt.Checkbox and CheckboxGroup, a Windows Forms check box; in a group only one is on.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public class Checkbox : Component
	{
		private string label;
		private CheckboxGroup group;
		private bool setting;
		private readonly List<ItemListener> itemListeners = new List<ItemListener>();

		public Checkbox()
			: this("", false, null)
		{
		}

		public Checkbox(string label)
			: this(label, false, null)
		{
		}

		public Checkbox(string label, bool state)
			: this(label, state, null)
		{
		}

		public Checkbox(string label, bool state, CheckboxGroup group)
			: base(new Forms.CheckBox())
		{
			setLabel(label);
			// A box in a group stays a square Windows Forms check box, where AWT shows the boxes
			// of a group as radio buttons.
			setCheckboxGroup(group);
			setState(state);
			box.CheckedChanged += (s, e) => changed();
		}

		public Checkbox(string label, CheckboxGroup group, bool state)
			: this(label, state, group)
		{
		}

		private Forms.CheckBox box
		{
			get { return (Forms.CheckBox)control; }
		}

		/// <summary>A box of a group can't be switched off by the user, only by another one going on.</summary>
		private void changed()
		{
			if (setting) return;
			if (group != null)
			{
				if (!box.Checked)
				{
					setState(true);
					return;
				}
				group.setSelectedCheckbox(this);
			}
			ItemEvent e = new ItemEvent(this, ItemEvent.ITEM_STATE_CHANGED, label, box.Checked ? ItemEvent.SELECTED : ItemEvent.DESELECTED);
			foreach (ItemListener l in itemListeners.ToArray()) l.itemStateChanged(e);
		}

		public virtual string getLabel()
		{
			return label;
		}

		public virtual void setLabel(string label)
		{
			this.label = label;
			control.Text = label == null ? "" : label.Replace("&", "&&");
			invalidate();
		}

		public virtual bool getState()
		{
			return box.Checked;
		}

		public virtual void setState(bool state)
		{
			setting = true;
			try
			{
				box.Checked = state;
			}
			finally
			{
				setting = false;
			}
			if (state && group != null) group.setSelectedCheckbox(this);
		}

		public virtual CheckboxGroup getCheckboxGroup()
		{
			return group;
		}

		public virtual void setCheckboxGroup(CheckboxGroup g)
		{
			group = g;
			if (g != null && getState()) g.setSelectedCheckbox(this);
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
			// Estimated from the label's text plus fixed padding, where AWT asks the native peer.
			return textSize(label, 24, 4);
		}
	}

	public class CheckboxGroup
	{
		private Checkbox selectedCheckbox;

		public CheckboxGroup()
		{
		}

		public virtual Checkbox getSelectedCheckbox()
		{
			return selectedCheckbox;
		}

		public virtual Checkbox getCurrent()
		{
			return getSelectedCheckbox();
		}

		/// <summary>Switches the previous box off; a box of another group is ignored.</summary>
		public virtual void setSelectedCheckbox(Checkbox box)
		{
			if (box != null && box.getCheckboxGroup() != this) return;
			Checkbox old = selectedCheckbox;
			selectedCheckbox = box;
			if (old != null && old != box && old.getCheckboxGroup() == this) old.setState(false);
			if (box != null && !box.getState()) box.setState(true);
		}

		public virtual void setCurrent(Checkbox box)
		{
			setSelectedCheckbox(box);
		}

		public override string ToString()
		{
			return GetType().FullName + "[selectedCheckbox=" + selectedCheckbox + "]";
		}
	}
}
