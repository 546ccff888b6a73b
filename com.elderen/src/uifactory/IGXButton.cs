/*
 * A button with caption, bitmap, default flag, position, font, visibility, tooltip and tag
 * properties. It does not extend IComponent: getIComponent reaches its component, and getPanel,
 * from IGetPanel, reaches its GXPanel.
 */
namespace com.elderen.uifactory
{
	public interface IGXButton : com.elderen.ui.IFocusableControl, com.elderen.uifactory.IGetPanel, com.elderen.uifactory.ITooltipable
	{
		bool isEventSource(object source);
		IComponent getIComponent();
		object getUIPeer();
		void addActionListener(IActionListener listener);
		void setCaption(string newcaption);
		string getCaption();
		void setBitmap(string img);
		string getBitmap();
		/// <summary>
		/// The setters here take int but the getters return sbyte, so a getter can only report
		/// values from -128 to 127; a font size set to 200 cannot come back as 200.
		/// </summary>
		void setDefault(int def);
		sbyte getDefault();
		void setGXEnabled(int enabled);
		sbyte getGXEnabled();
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
		void setFontBold(int NewFontBold);
		sbyte getFontBold();
		void setFontItalic(int NewFontItalic);
		sbyte getFontItalic();
		void setFontName(string NewFontName);
		string getFontName();
		void setFontSize(int NewFontSize);
		/// <summary>
		/// This getFontSize returns sbyte, while ILabel's returns int.
		/// </summary>
		sbyte getFontSize();
		void setFontUnderline(int FontUnderline);
		sbyte getFontUnderline();
		void setFontStrikethru(int FontStrikethru);
		sbyte getFontStrikethru();
		void setFocus();
		void setTooltip(string tooltip);
		string getTooltip();
		void setTag(string value);
		string getTag();
		void setFiresEvents(bool firesEvents);
		bool firesEvents();
	}
}
