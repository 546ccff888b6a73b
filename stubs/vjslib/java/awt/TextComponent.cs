// Stand-in for the Java-on-.NET class library: java.awt.TextComponent, editable text over a Windows Forms text box.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	public class TextComponent : Component
	{
		private readonly List<TextListener> textListeners = new List<TextListener>();

		internal TextComponent(Forms.TextBox box)
			: base(box)
		{
			box.TextChanged += (s, e) =>
			{
				TextEvent ev = new TextEvent(this, TextEvent.TEXT_VALUE_CHANGED);
				foreach (TextListener l in textListeners.ToArray()) l.textValueChanged(ev);
			};
		}

		internal Forms.TextBox box
		{
			get { return (Forms.TextBox)control; }
		}

		public virtual string getText()
		{
			return box.Text;
		}

		public virtual void setText(string t)
		{
			box.Text = t ?? "";
		}

		public virtual string getSelectedText()
		{
			return box.SelectedText;
		}

		public virtual void setEditable(bool b)
		{
			box.ReadOnly = !b;
		}

		public virtual int getSelectionStart()
		{
			return box.SelectionStart;
		}

		public virtual void setSelectionStart(int selectionStart)
		{
			select(selectionStart, getSelectionEnd());
		}

		public virtual int getSelectionEnd()
		{
			return box.SelectionStart + box.SelectionLength;
		}

		public virtual void setSelectionEnd(int selectionEnd)
		{
			select(getSelectionStart(), selectionEnd);
		}

		/// <summary>The bounds are brought into the text, as in Java.</summary>
		public virtual void select(int selectionStart, int selectionEnd)
		{
			// Bounds count in the text box's own text, where each TextArea line break is two
			// characters. Java counts it as one, as getText returns it, so positions differ past
			// each break.
			int length = box.Text.Length;
			if (selectionStart > length) selectionStart = length;
			if (selectionEnd > length) selectionEnd = length;
			if (selectionStart < 0) selectionStart = 0;
			if (selectionEnd < selectionStart) selectionEnd = selectionStart;
			box.Select(selectionStart, selectionEnd - selectionStart);
		}

		public virtual void selectAll()
		{
			box.SelectAll();
		}

		public virtual int getCaretPosition()
		{
			return box.SelectionStart;
		}

		public virtual void setCaretPosition(int position)
		{
			if (position < 0) throw new System.ArgumentException("position less than zero.");
			select(position, position);
		}

		public virtual void addTextListener(TextListener l)
		{
			if (l != null) textListeners.Add(l);
		}

	}
}
