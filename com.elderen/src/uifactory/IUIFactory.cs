/*
 * Declares the factory through which UI code obtains the toolkit-specific objects it uses: menus,
 * toolbars, panels, frames, layout managers, labels, buttons, lists, text fields, images, tab
 * controls and subfile grids, plus fonts, colours, key codes and event objects. Beyond
 * construction it offers type tests on raw objects and font changes on existing components. It
 * also handles Runnable scheduling, event pumping, standard colour, file, folder, printer and font
 * dialogs, and control of the MDI frame and status bar. Callers depend only on these interfaces,
 * so the concrete factory decides how each control is realised.
 */
namespace com.elderen.uifactory
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IUIFactory
	{

		/// <summary>
		/// These are the Runnable scheduling entry points; invokeInEventThread also takes an object
		/// argument, as isEventDispatchThread does.
		/// </summary>
		void  invokeLater(java.lang.Runnable doRun);
		void  invokeInEventThread(Object o, java.lang.Runnable doRun);
		void  invokeAndWait(java.lang.Runnable doRun);

		/// <summary>
		/// Menu bars and toolbars are created for a work panel, while menu items, menus and toolbar
		/// buttons are created standalone from caption, name, shortcut and state flags.
		/// </summary>
		IMenuBar  getMenuBar(com.elderen.ui.GXWorkpanel parent);
		IMenuItem getMenuItem(String caption, String name, String shortcut, int modifier, bool @checked, bool enabled, bool separator, int keyCode);
		IMenu     getMenu(String caption, String name, String shortcut, int modifier, bool enabled);
		IToolBar  getToolBar(com.elderen.ui.GXWorkpanel parent);
		IToolBarButton getToolBarButton(String image, String name, String tooltip, bool enabled, bool separator);
		IPanel    getPanel();
		bool isDisposed(IPanel panel);
		IFrame    getFrame(bool modal);
		IFrame    getFrame(bool modal, bool mdi);
		IFrame    getFrame(String icon);
		ILayoutManager getLayoutManager(IContainer p, int w, int h);

		IButton   getButton(String title);
		IScrollbar getScrollbar(Object scrollable, int a, int b, int c, int d, int e);

		/// <summary>
		/// The label and GXButton overloads differ in how much they set at creation: the fuller
		/// forms take explicit position, size, colours and font, and the shortest label takes only
		/// alignment, fill and border.
		/// </summary>
		ILabel    getLabel(com.elderen.ui.GXPanel panel, String text, int align, bool fill, int border);
		ILabel    getLabel(com.elderen.ui.GXPanel panel, String text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h);
		ILabel    getLabel(com.elderen.ui.GXPanel panel, String text, int border, int back, int fore, IFont f);
		IGXButton getGXButton(com.elderen.ui.GXPanel panel, String label, int x, int y, int w, int h, IFont font);
		IGXButton getGXButton(com.elderen.ui.GXPanel panel, String img, int x, int y, int w, int h);

		IChoice   getChoice(com.elderen.ui.GXPanel panel);
		IList     getList(com.elderen.ui.GXPanel panel);
		ICheckbox getCheckbox(com.elderen.ui.GXPanel panel, String title);
		IRadioButtonGroup getRadioButtonGroup();
		IRadioButton getRadioButton(String title);
		/// <summary>
		/// Text areas, text fields and suggest-capable text fields all share the ITextArea
		/// contract; password fields have their own type.
		/// </summary>
		ITextArea getTextArea(String value, int rows, int width, int scroll, com.elderen.ui.GXPanel p, int style);
		ITextArea getTextField(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style);
		ITextArea getTextFieldSuggest(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style);
		IPasswordField getPasswordField(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style);

		IGXImage   getGXImage(com.elderen.ui.GXPanel panel, String imageFile, int x, int y, int w, int h);
		ISubfileImage getSubfileImage();
		IGXRadioButton getGXRadioButton(String title, int itemCount, IGXRectangle rect, com.elderen.ui.GXPanel panel, int x, int y, int w, int h);
		IGXRectangle  getGXRectangle(com.elderen.ui.GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style);
		/// <summary>
		/// Colours are plain ints, built either from red, green and blue components or from a
		/// system colour code.
		/// </summary>
		int getColor(int r, int g, int b);
		int getColor(int systemColor);

		IColorConstants getColorConstants();
		int getDisplayWidth();
		int getDisplayHeight();
		IFont getFont(String a, int b, int c);
		ITabControl getTabControl(com.elderen.ui.GXPanel panel, int x, int y, int w, int h, int lines, int border, int style, bool hideTabs);
		ISubfile   getSubfile(com.elderen.ui.GXPanel panel, com.elderen.ui.GXColumna[] columns, 
		com.elderen.util.FastVector subfData, int x, int y, int w, int h, int titleHeight, int gridRows, com.elderen.ui.IGXSubfile subfile);
		IKeyCodes getKeyCodes();
		bool isSubfile(Object o);
		bool isCombobox(Object o);
		bool isTextArea(Object o);
		bool isButton(Object o);
		bool isRadioButton(Object o);
		bool isTabControl(Object o);
		void  repaintComponent(IComponent c);
		/// <summary>
		/// Font attributes are changed one at a time on an existing component; the bold, italic,
		/// underline and strikethrough flags are ints rather than bools.
		/// </summary>
		void  setFontBold(IComponent comp, int NewFontBold);
		void  setFontItalic(IComponent comp, int NewFontItalic);
		void  setFontName(IComponent comp, String NewFontName);
		void  setFontSize(IComponent comp, int NewFontSize);
		void  setFontUnderline(IComponent comp, int NewFontSize);
		void  setFontStrikethru(IComponent comp, int NewFontSize);
		int getFontWidth(IFont font);
		int getFontHeight(IFont font);
		int getFontHeight(com.elderen.ui.GXPanel panel, IFont font);

		/// <summary>
		/// Event pumping: loopEvents is tied to a work panel, doEvents is not.
		/// </summary>
		void  loopEvents(com.elderen.ui.GXWorkpanel src);
		void  doEvents();

		bool isNativeModal();
		bool isEventsNewThread();

		IItemEvent getItemEvent(Object source);
		IActionEvent getActionEvent(Object source, int action, String m_Panel);
		int getDialogBox(Object panel, String title, String text, String msg1, String msg2, int defaultv);

		bool isParentVisible(IComponent c);

		/// <summary>
		/// The standard dialog calls take a caller-supplied array named output, and gxselfont also
		/// takes size and style arrays. gxselmulfiles returns its String array instead.
		/// </summary>
		int gxselcolor(int[] output, int defaultValue);
		void  gxnewfile(String[] output, String initialPath, String defaultName, String extensions, String caption);
		int gxselfile(String[] output, String initialPath, String extensions, String caption, String buttonCaption, long buttonsType);
		void  gxselpict(String[] output, String initialPath, String extensions, String caption, String buttonCaption);
		void  gxselprn(String[] output);
		int gxseldir(String[] output, String defaultPath, String caption);
		String[] gxselmulfiles(String initialPath, String extensions, String caption, String buttonCaption, long buttonsType);
		int gxselfont(String[] output, double[] size, String[] style);
		double gxcalculate();

		ITabPage getTabPage(ITabControl tab, com.elderen.ui.GXPanel panel, String title, int w, int h);

		com.elderen.ui.GXComboBox  getGXTreeControl(com.elderen.ui.GXComboBox list, String title, IGXButton[] menuItems, com.elderen.ui.GXWorkpanel wkp);
		bool isEventDispatchThread(Object o);

		/// <summary>
		/// MDI and window management: a password prompt by handle, disabling the MDI frame's close,
		/// maximize and minimize buttons, looking up or focusing an opened object by name, and
		/// setting up the status bar.
		/// </summary>
		com.elderen.ui.wpasswordprompter promptPassword(int handle);
		void  disableMDIClose();
		void  disableMDIMaximizeButton();
		void  disableMDIMinimizeButton();
		IMDIFrame    getMDIFrame();
		bool isObjectOpened(String objectName);
		bool objectSetFocus(String objectName);
		void  initializeStatusBar(IPanel iPanel, bool isMdi, com.elderen.ui.GXWorkpanel wkp);
		void processPaintMessages();
	}
}
