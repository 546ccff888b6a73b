/*
 * A label contract with text, word wrap, borders with a color per side, focus traversal, typed
 * value access, caption, autoresize, font, visibility, position, backstyle, tag and cursor. It
 * extends both IComponent and GXComponent, so it carries IComponent's bool setVisible beside its
 * own visibility setters.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface ILabel : com.elderen.uifactory.IComponent, com.elderen.ui.GXComponent
	{
		/// <summary>
		/// The alignment codes run 0 to 2 and the border codes 0 to 3, so an int alone does not
		/// show which set it comes from.
		/// </summary>
		const int LEFT = 0;
		const int RIGHT = 1;
		const int CENTER = 2;
		const int BORDER_NONE = 0;
		const int BORDER_SINGLE = 1;
		const int BORDER_3D = 2;
		const int BORDER_SUNKEN = 3;
		void setWordwrap(bool wordwrap);
		void setText(string text);
		string getText();
		void setLeftColor(int bc);
		void setRightColor(int bc);
		void setTopColor(int bc);
		void setBottomColor(int bc);
		void setBorder(int border);
		void setFocusTraversable(bool focusTraversable);
		bool isFocusTraversable();
		/// <summary>
		/// The value can be read as byte, short, int, long, float, double, string or Date, but
		/// setValue takes only long, double, Date or string; setValue(5) binds to setValue(long).
		/// </summary>
		sbyte getByteValue();
		short getShortValue();
		int getIntValue();
		long getLongValue();
		float getFloatValue();
		double getDoubleValue();
		string getStringValue();
		java.util.Date getDateValue();
		void setValue(long idx);
		void setValue(double idx);
		void setValue(java.util.Date idx);
		void setValue(string newLabel);
		void Clear();
		void addActionListener(com.elderen.uifactory.IActionListener listener);
		void setCaption(string newcaption);
		string getCaption();
		void setAutoresize(int newautoresize);
		sbyte getAutoresize();
		/// <summary>
		/// getFontSize returns an int here, unlike the sbyte font getters around it.
		/// </summary>
		void setFontSize(int NewFontSize);
		int getFontSize();
		void setGXEnabled(int enabled);
		sbyte getGXEnabled();
		void setFontBold(int NewFontBold);
		sbyte getFontBold();
		void setFontItalic(int NewFontItalic);
		sbyte getFontItalic();
		void setFontName(string NewFontName);
		string getFontName();
		void setFontUnderline(int FontUnderline);
		sbyte getFontUnderline();
		void setFontStrikethru(int FontStrikethru);
		sbyte getFontStrikethru();
		/// <summary>
		/// setVisible1 is a member apart from both IComponent's setVisible and setGXVisible.
		/// </summary>
		void setVisible1(bool visible);
		void setGXVisible(int visible);
		sbyte getGXVisible();
		void setHeight(int height);
		int getHeight();
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setWidth(int width);
		int getWidth();
		sbyte getBackstyle();
		void setBackstyle(int bs);
		void setTag(string value);
		string getTag();
		string getGXCursor();
		void setGXCursor(string gxCursor);
	}
}
