// Stand-in for the Java-on-.NET class library: java.awt.TextArea, several lines of editable text.
namespace java.awt
{
	using Forms = System.Windows.Forms;

	public class TextArea : TextComponent
	{
		public const int SCROLLBARS_BOTH = 0;
		public const int SCROLLBARS_VERTICAL_ONLY = 1;
		public const int SCROLLBARS_HORIZONTAL_ONLY = 2;
		public const int SCROLLBARS_NONE = 3;

		private int rows;
		private int columns;

		public TextArea()
			: this("", 0, 0, SCROLLBARS_BOTH)
		{
		}

		public TextArea(string text)
			: this(text, 0, 0, SCROLLBARS_BOTH)
		{
		}

		public TextArea(int rows, int columns)
			: this("", rows, columns, SCROLLBARS_BOTH)
		{
		}

		public TextArea(string text, int rows, int columns)
			: this(text, rows, columns, SCROLLBARS_BOTH)
		{
		}

		public TextArea(string text, int rows, int columns, int scrollbars)
			: base(new Forms.TextBox())
		{
			this.rows = rows;
			this.columns = columns;
			box.Multiline = true;
			box.AcceptsReturn = true;
			box.AcceptsTab = true;
			box.WordWrap = scrollbars == SCROLLBARS_VERTICAL_ONLY || scrollbars == SCROLLBARS_NONE;
			// An unknown scrollbars value gives no scrollbars and no wrap here, whereas Java falls
			// back to SCROLLBARS_BOTH.
			box.ScrollBars = scrollbars == SCROLLBARS_BOTH ? Forms.ScrollBars.Both : scrollbars == SCROLLBARS_VERTICAL_ONLY ? Forms.ScrollBars.Vertical
				: scrollbars == SCROLLBARS_HORIZONTAL_ONLY ? Forms.ScrollBars.Horizontal : Forms.ScrollBars.None;
			setText(text);
		}

		/// <summary>Java separates lines with '\n'; the text box wants "\r\n".</summary>
		public override string getText()
		{
			return box.Text.Replace("\r\n", "\n");
		}

		public override void setText(string t)
		{
			box.Text = (t ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
		}

		public virtual void append(string str)
		{
			setText(getText() + str);
		}

		public virtual void insert(string str, int pos)
		{
			setText(getText().Insert(pos, str));
		}

		public virtual int getColumns()
		{
			return columns;
		}

		public virtual void setColumns(int columns)
		{
			// A negative count is kept here, whereas Java's setColumns throws
			// IllegalArgumentException for it.
			this.columns = columns;
		}

		public override Dimension minimumSize()
		{
			FontMetrics fm = getFontMetrics(getFont() ?? DEFAULT_FONT);
			return new Dimension(fm.charWidth('0') * System.Math.Max(columns, 1) + 24, fm.getHeight() * System.Math.Max(rows, 1) + 24);
		}
	}
}
