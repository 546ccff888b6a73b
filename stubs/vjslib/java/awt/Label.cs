// Stand-in for the Java-on-.NET class library: java.awt.Label, one line of text in a Windows Forms label.
namespace java.awt
{
	using Forms = System.Windows.Forms;

	public class Label : Component
	{
		public const int LEFT = 0;
		public const int CENTER = 1;
		public const int RIGHT = 2;

		private string text;
		private int alignment;

		public Label()
			: this("", LEFT)
		{
		}

		public Label(string text)
			: this(text, LEFT)
		{
		}

		public Label(string text, int alignment)
			: base(new Forms.Label())
		{
			((Forms.Label)control).UseMnemonic = false;
			setText(text);
			setAlignment(alignment);
		}

		public virtual string getText()
		{
			return text;
		}

		public virtual void setText(string text)
		{
			this.text = text;
			control.Text = text ?? "";
			invalidate();
		}

		public virtual int getAlignment()
		{
			return alignment;
		}

		public virtual void setAlignment(int alignment)
		{
			// ArgumentException here; Java throws IllegalArgumentException.
			if (alignment < LEFT || alignment > RIGHT) throw new System.ArgumentException("improper alignment: " + alignment);
			this.alignment = alignment;
			((Forms.Label)control).TextAlign = alignment == CENTER ? System.Drawing.ContentAlignment.MiddleCenter
				: alignment == RIGHT ? System.Drawing.ContentAlignment.MiddleRight : System.Drawing.ContentAlignment.MiddleLeft;
		}

		public override Dimension minimumSize()
		{
			return textSize(text, 14, 6);
		}
	}
}
