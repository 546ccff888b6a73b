/*
 * Declares the properties shared by web panel controls: theme and column classes, script events,
 * link and tags, colours, font flags, position, size, visibility and enablement, a title with its
 * own colours and font, and a tooltip. The checkbox, choice and label interfaces extend it.
 */
namespace com.elderen.webpanels
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IHTMLObject
	{
		String getThemeClass();
		void  setThemeClass(String themeClass);
		String getColumnClass();
		void  setColumnClass(String themeClass);
		String getJsevent();
		void  setJsevent(String onclick);
		String getJsonclick();
		void  setJsonclick(String onclick);
		String getInternalname();
		void  setInternalname(String onclick);
		void  setFocus();
		void  setWebtags(String tags);
		String getWebtags();
		String getLinkTarget();
		void  setLinkTarget(String link);
		String getLink();
		void  setLink(String link);
		/// <summary>
		/// Flags such as back style, the font styles and password are set as int but read as sbyte.
		/// </summary>
		sbyte getBackstyle();
		void  setBackstyle(int backGround);
		int getIBackground();
		void  setIBackground(int backGround);
		int getIForeground();
		void  setIForeground(int backGround);
		sbyte getFontBold();
		void  setFontBold(int fontBold);
		sbyte getFontItalic();
		void  setFontItalic(int fontItalic);
		sbyte getFontUnderline();
		void  setFontUnderline(int fontUnderline);
		sbyte getFontStrikethru();
		void  setFontStrikethru(int fontStrikethru);
		String getFontName();
		void  setFontName(String fontName);
		sbyte getFontSize();
		void  setFontSize(int fontSize);
		sbyte getIsPassword();
		void  setIsPassword(int isPassword);
		String getName();
		void  setName(String controlName);

		/// <summary>
		/// Visible is set as int and read as sbyte; left and top are ints while width and height
		/// are longs.
		/// </summary>
		void  setVisible(int visible);
		sbyte getVisible();
		void  setLeft(int left);
		void  setTop(int top);
		void  setTag(String tag);
		void  setEnabled(int enabled);
		int getEnabled();
		long getHeight();
		int getLeft();
		long getWidth();
		int getTop();
		void  setWidth(long value);
		void  setHeight(long value);
		String getTag();

// Title



		int getTitleForeColor();
		/// <summary>
		/// Title properties use int getters and setters throughout, unlike the sbyte getters of the
		/// control's own font flags.
		/// </summary>
		void  setTitleForeColor(int value);
		int getTitleBackColor();
		void  setTitleBackColor(int value);
		int getTitleFontBold();
		void  setTitleFontBold(int value);
		int getTitleFontItalic();
		void  setTitleFontItalic(int value);
		int getTitleFontUnderline();
		void  setTitleFontUnderline(int value);
		int getTitleFontStrikethru();
		void  setTitleFontStrikethru(int value);
		int getTitleFontSize();
		void  setTitleFontSize(int value);
		String getTitleFontName();
		void  setTitleFontName(String font);
		int getTitleBackStyle();
		void  setTitleBackStyle(int value);
		String getTitle();
		void  setTitle(String value);
		int getTitleFormat();
		void  setTitleFormat(int titleformat);

// Tooltip

		String getTooltip();
		void  setTooltip(String tooltip);
	}
}
