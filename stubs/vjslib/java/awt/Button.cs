// Stand-in for the Java-on-.NET class library: java.awt.Button, a Windows Forms button that reports clicks as action events.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public class Button : Component
	{
		private string label;
		private string actionCommand;
		private readonly List<ActionListener> actionListeners = new List<ActionListener>();

		public Button()
			: this("")
		{
		}

		public Button(string label)
			: base(new Forms.Button())
		{
			((Forms.Button)control).UseVisualStyleBackColor = true;
			control.Click += (s, e) => fireAction();
			setLabel(label);
		}

		private void fireAction()
		{
			ActionEvent e = new ActionEvent(this, ActionEvent.ACTION_PERFORMED, getActionCommand(), toModifiers(Forms.Control.ModifierKeys));
			foreach (ActionListener l in actionListeners.ToArray()) l.actionPerformed(e);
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

		/// <summary>Without a command of its own, the button's label is its command.</summary>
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

		public override Dimension minimumSize()
		{
			// The size is estimated from the label's text width and height plus fixed padding,
			// where AWT asks the native peer.
			return textSize(label, 14, 8);
		}
	}
}
