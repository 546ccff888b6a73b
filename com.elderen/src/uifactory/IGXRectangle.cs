/*
 * A rectangle shape component with line thickness and color, fill style and color, position,
 * visibility, tag, caption and caption font. setPanel attaches it to a GXPanel.
 */
namespace com.elderen.uifactory
{
	public interface IGXRectangle : com.elderen.uifactory.IComponent
	{
		/// <summary>
		/// The border styles are 1 and 2; the fill styles below run from 0 to 7, which fits the
		/// sbyte that getFillstyle returns.
		/// </summary>
		const int STYLE_3D = 1;
		const int STYLE_SINGLE = 2;
		const int FILLSTYLE_SOLID = 0;
		const int FILLSTYLE_TRANSPARENT = 1;
		const int FILLSTYLE_HORIZONTAL_LINE = 2;
		const int FILLSTYLE_VERTICAL_LINE = 3;
		const int FILLSTYLE_UPWARD_DIAGONAL = 4;
		const int FILLSTYLE_DOWNWARD_DIAGONAL = 5;
		const int FILLSTYLE_CROSS = 6;
		const int FILLSTYLE_DIAGONAL_CROSS = 7;
		int getThickness();
		void setThickness(int thick);
		void setLineColor(int lineColor);
		void setFillstyle(int Style);
		sbyte getFillstyle();
		void setFillColor(int fillColor);
		void setPanel(com.elderen.ui.GXPanel panel);
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setWidth(int width);
		int getWidth();
		void setHeight(int height);
		int getHeight();
		/// <summary>
		/// setVisible(bool) repeats IComponent's member, while setGXVisible is the int form, read
		/// back as an sbyte.
		/// </summary>
		void setVisible(bool visible);
		void setGXVisible(int visible);
		sbyte getGXVisible();
		void setTag(string value);
		string getTag();
		void setCaption(string value);
		string getCaption();
		void setFontBold(int NewFontBold);
		sbyte getFontBold();
		void setFontItalic(int NewFontItalic);
		sbyte getFontItalic();
		void setFontName(string NewFontName);
		string getFontName();
		void setFontSize(int NewFontSize);
		sbyte getFontSize();
		void setFontUnderline(int FontUnderline);
		sbyte getFontUnderline();
		void setFontStrikethru(int FontStrikethru);
		sbyte getFontStrikethru();
	}
}
