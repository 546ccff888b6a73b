// Stand-in for the Java-on-.NET class library: java.awt.TextField, one line of editable text; Enter is an action.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public class TextField : TextComponent
	{
		private int columns;
		private char echoChar;
		private readonly List<ActionListener> actionListeners = new List<ActionListener>();

		public TextField()
			: this("", 0)
		{
		}

		public TextField(string text)
			: this(text, text == null ? 0 : text.Length)
		{
		}

		public TextField(int columns)
			: this("", columns)
		{
		}

		public TextField(string text, int columns)
			: base(new Forms.TextBox())
		{
			// Java stores a negative count as zero; here it is kept.
			this.columns = columns;
			setText(text);
			box.KeyDown += (s, e) =>
			{
				if (e.KeyCode != Forms.Keys.Return) return;
				ActionEvent ev = new ActionEvent(this, ActionEvent.ACTION_PERFORMED, getText(), toModifiers(e.Modifiers));
				foreach (ActionListener l in actionListeners.ToArray()) l.actionPerformed(ev);
			};
		}

		public virtual int getColumns()
		{
			return columns;
		}

		public virtual void setColumns(int columns)
		{
			if (columns < 0) throw new System.ArgumentException("columns less than zero.");
			this.columns = columns;
			invalidate();
		}

		public virtual void setEchoChar(char c)
		{
			echoChar = c;
			box.PasswordChar = c;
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
			return new Dimension(fm.charWidth('0') * System.Math.Max(columns, 1) + 12, fm.getHeight() + 8);
		}
	}
}
