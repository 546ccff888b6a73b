/*
 * Picks one UI toolkit when the class is first used and hands nearly every call to that toolkit's
 * factory. getBestUI checks which marker classes can be loaded, records the choice in one of four
 * flags and returns a factory class name. The ui field initializer then loads and instantiates
 * that class by reflection. A few members add their own behaviour: button focus rules,
 * bool-to-sbyte results, fixed 0 results and the MDI bitmap guard.
 */
namespace com.elderen.uifactory
{
	using System;
	using com.elderen.ui;
	using com.elderen.util;
	using java.lang;
	using com.elderen.common.classes;
	/// <summary>
	/// Static front for the toolkit picked at startup. Almost every method delegates to ui, the
	/// factory of the toolkit getBestUI picks, made when the class is first used.
	/// </summary>
	public sealed class UIFactory
	{
		/// <summary>
		/// Toolkit flags, of which getBestUI sets at most one true. Their initializers must stay
		/// above ui's: field initializers run in textual order, and a later "= false" would wipe
		/// out what getBestUI set.
		/// </summary>
		private static bool _wfc = false;
		private static bool _jfc = false;
		private static bool _awt = false;
		private static bool _swt = false;

		/// <summary>
		/// Fully qualified factory names for Class.forName; each must name an IUIFactory class that
		/// can be created with no arguments.
		/// </summary>
		const string awtFactory = "com.elderen.uifactory.awt.AWTUIFactory";
		const string jfcFactory = "com.elderen.uifactory.jfc.JFCUIFactory";
		const string wfcFactory = "com.elderen.uifactory.wfc.WFCUIFactory";
		const string swtFactory = "com.elderen.uifactory.swt.SWTUIFactory";

		/// <summary>
		/// Built during type initialization. If the class can't be found, created or cast, the type
		/// initializer fails and every later use of UIFactory throws TypeInitializationException.
		/// </summary>
		static IUIFactory ui = (IUIFactory)java.lang.Class.forName(getBestUI()).newInstance();

		public static string getUIName()
		{
			// Checks flags in a different order from getBestUI, but only one flag is ever true, so
			// the name matches the chosen toolkit; AWT is the default.
			if (isWFC())
				return "WFC";
			if (isJFC())
				return "JFC";
			if (isSWT())
				return "SWT";
			else return "AWT";
		}

		public static bool isSWT()
		{
			return _swt;
		}
		public static bool isJFC()
		{
			return _jfc;
		}
		public static bool isAWT()
		{
			// True only when getBestUI fell through to the end, finding neither the WFC, SWT nor
			// Swing marker classes.
			return _awt;
		}
		public static bool isWFC()
		{
			return _wfc;
		}

		public static bool isEventsNewThread()
		{
			return ui.isEventsNewThread();
		}
		public static void invokeLater(Runnable doRun)
		{
			ui.invokeLater(doRun);
		}

		public static void invokeInEventThread(object o, Runnable doRun)
		{
			ui.invokeInEventThread(o, doRun);
		}

		public static void invokeAndWait(Runnable doRun)
		{
			ui.invokeAndWait(doRun);
		}
		public static ISubfileImage getSubfileImage()
		{
			return ui.getSubfileImage();
		}

		/// <summary>
		/// Read only when a GX button is created on a runtime where is14orGreater is false;
		/// changing it later leaves existing buttons as they are.
		/// </summary>
		public static bool isManagingFocus = false;

		/// <summary>
		/// Precedence runs WFC (skipped when NativeFunctions.isNetscape() is true), then SWT, then
		/// Swing (JFC), and otherwise AWT. For example, with both SWT and Swing classes present,
		/// SWT wins, _jfc stays false and swtFactory is returned.
		/// </summary>
		public static string getBestUI()
		{
			if (com.elderen.platform.NativeFunctions.isNetscape())
				_wfc = false;
			else
				_wfc = PrivateUtilities.isClassPresent("com.ms.wfc.ui.Form");
			// Returning here leaves _swt, _jfc and _awt false.
			if (_wfc)
				return wfcFactory;

			if (PrivateUtilities.isClassPresent("org.eclipse.swt.widgets.Shell"))
			{
				// _swt is assigned only here and is never set back to false.
				_swt = true;
				return swtFactory;
			}
			// Reached only when neither WFC nor SWT was chosen, so _jfc records the result and AWT
			// becomes the fallback.
			_jfc = PrivateUtilities.isClassPresent("javax.swing.JFrame");
			if (_jfc)
				return jfcFactory;
			else
			{
				_awt = true;
				return awtFactory;
			}
		}

		public static IToolBar getToolBar(GXWorkpanel parent)
		{
			return ui.getToolBar(parent);
		}
		public static IToolBarButton getToolBarButton(string image, string name, string tooltip, bool enabled, bool separator)
		{
			return ui.getToolBarButton(image, name, tooltip, enabled, separator);
		}

		public static IMenuBar getMenuBar(GXWorkpanel parent)
		{
			return ui.getMenuBar(parent);
		}

		public static IMenuItem getMenuItem(string caption, string name, string shortcut, int modifier, bool checked_, bool enabled, bool separator)
		{
			// The overload without a key code passes 0 as keyCode.
			return getMenuItem(caption, name, shortcut, modifier, checked_, enabled, separator, 0);
		}
		public static IMenuItem getMenuItem(string caption, string name, string shortcut, int modifier, bool checked_, bool enabled, bool separator, int keyCode)
		{
			return ui.getMenuItem(caption, name, shortcut, modifier, checked_, enabled, separator, keyCode);
		}

		public static IMenu getMenu(string caption, string name, string shortcut, int modifier, bool enabled)
		{
			return ui.getMenu(caption, name, shortcut, modifier, enabled);
		}

		/// <summary>
		/// Returns null, and setActiveFrame ignores its argument; this class tracks no active
		/// frame.
		/// </summary>
		public static IFrame getActiveFrame()
		{
			return null;
		}

		public static void setActiveFrame(IFrame _activeFrame)
		{
		}


		public static ITabControl getTabControl(com.elderen.ui.GXPanel panel, int x, int y, int w, int h, int lines, int border, int style, bool hideTabs)
		{
			return ui.getTabControl(panel, x, y, w, h, lines, border, style, hideTabs);
		}
		public static IPanel getPanel()
		{
			return ui.getPanel();
		}

		public static bool isDisposed(IPanel panel)
		{
			return ui.isDisposed(panel);
		}

		public static IFrame getFrame(bool modal)
		{
			return ui.getFrame(modal);
		}

		public static IFrame getFrame(bool modal, bool mdi)
		{
			return ui.getFrame(modal, mdi);
		}
		public static IFrame getFrame(string icon)
		{
			return ui.getFrame(icon);
		}

		public static ILayoutManager getLayoutManager(IContainer p, int w, int h)
		{
			return ui.getLayoutManager(p, w, h);
		}

		public static IButton getButton(string title)
		{
			return ui.getButton(title);
		}

		public static IScrollbar getScrollbar(object scrollable, int a, int b, int c, int d, int e)
		{
			return ui.getScrollbar(scrollable, a, b, c, d, e);
		}

		public static ILabel getLabel(com.elderen.ui.GXPanel panel, string text, int align, bool fill, int border)
		{
			return ui.getLabel(panel, text, align, fill, border);
		}
		public static ILabel getLabel(com.elderen.ui.GXPanel panel, string text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h)
		{
			return ui.getLabel(panel, text, align, back, fore, font, wordwrap, border, x, y, w, h);
		}

		public static ILabel getLabel(GXPanel panel, string text, int border, int back, int fore, IFont f)
		{
			return ui.getLabel(panel, text, border, back, fore, f);
		}
		public static IGXButton getGXButton(GXPanel panel, string label, int x, int y, int w, int h, IFont font)
		{
			// focusAllowed is fixed at true, so on older runtimes the rule reduces to
			// isManagingFocus being false.
			bool focusAllowed = true;
			IGXButton but = ui.getGXButton(panel, label, x, y, w, h, font);
			// When NativeFunctions.is14orGreater() is true, every button from this method can take
			// focus, whatever isManagingFocus says.
			if (com.elderen.platform.NativeFunctions.is14orGreater())
				but.setFocusTraversable(true);
			else
				but.setFocusTraversable((isManagingFocus == false) && (focusAllowed));
			return but;
		}
		public static IGXButton getGXButton(GXPanel panel, string img, int x, int y, int w, int h)
		{
			// Same focus rule as the overload that takes a label and font.
			bool focusAllowed = true;
			IGXButton but = ui.getGXButton(panel, img, x, y, w, h);
			if (com.elderen.platform.NativeFunctions.is14orGreater())
				but.setFocusTraversable(true);
			else
				but.setFocusTraversable((isManagingFocus == false) && (focusAllowed));
			return but;
		}
		public static IChoice getChoice(com.elderen.ui.GXPanel panel)
		{
			return ui.getChoice(panel);
		}

		public static com.elderen.ui.GXComboBox getGXTreeControl(com.elderen.ui.GXComboBox list, string title, IGXButton[] menuItems, com.elderen.ui.GXWorkpanel wkp)
		{
			return ui.getGXTreeControl(list, title, menuItems, wkp);
		}

		public static IList getList(com.elderen.ui.GXPanel panel)
		{
			return ui.getList(panel);
		}

		public static ICheckbox getCheckbox(com.elderen.ui.GXPanel panel, string title)
		{
			return ui.getCheckbox(panel, title);
		}

		public static IGXImage getGXImage(com.elderen.ui.GXPanel panel, string imageFile, int x, int y, int w, int h)
		{
			return ui.getGXImage(panel, imageFile, x, y, w, h);
		}

		public static ITextArea getTextArea(string value, int rows, int width, int scroll, com.elderen.ui.GXPanel p, int style)
		{
			return ui.getTextArea(value, rows, width, scroll, p, style);
		}

		public static ITextArea getTextField(GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			return ui.getTextField(panel, x, y, width, height, i, style);
		}
		public static ITextArea getTextFieldSuggest(GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			return ui.getTextFieldSuggest(panel, x, y, width, height, i, style);
		}
		public static IPasswordField getPasswordField(GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			return ui.getPasswordField(panel, x, y, width, height, i, style);
		}

		public static IGXRadioButton getGXRadioButton(string title, int itemCount, IGXRectangle rect, GXPanel panel, int x, int y, int w, int h)
		{
			return ui.getGXRadioButton(title, itemCount, rect, panel, x, y, w, h);
		}

		public static IGXRectangle getGXRectangle(GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style)
		{
			return ui.getGXRectangle(panel, thick, x, y, w, h, fillColor, lineColor, style);
		}

		public static void doEvents()
		{
			ui.doEvents();
		}

		public static void loopEvents(com.elderen.ui.GXWorkpanel src)
		{
			ui.loopEvents(src);
		}

		public static bool isCombobox(object o)
		{
			return ui.isCombobox(o);
		}
		public static bool isRadioButton(object o)
		{
			return ui.isRadioButton(o);
		}
		public static bool isSubfile(object o)
		{
			return ui.isSubfile(o);
		}
		public static bool isTextArea(object o)
		{
			return ui.isTextArea(o);
		}
		public static bool isTabControl(object o)
		{
			return ui.isTabControl(o);
		}
		public static bool isButton(object o)
		{
			return ui.isButton(o);
		}

		public static int getColor(int r, int g, int b)
		{
			return ui.getColor(r, g, b);
		}

		public static int getColor(int systemColor)
		{
			return ui.getColor(systemColor);
		}

		public static IColorConstants getColorConstants()
		{
			return ui.getColorConstants();
		}

		public static int getDisplayWidth()
		{
			return ui.getDisplayWidth();
		}
		public static int getDisplayHeight()
		{
			return ui.getDisplayHeight();
		}

		public static void repaintComponent(IComponent c)
		{
			ui.repaintComponent(c);
		}

		public static IFont getFont(string a, int b, int c)
		{
			return ui.getFont(a, b, c);
		}

		public static IKeyCodes getKeyCodes()
		{
			return ui.getKeyCodes();
		}

		public static void setFontBold(IComponent comp, int NewFontBold)
		{
			ui.setFontBold(comp, NewFontBold);
		}
		public static void setFontItalic(IComponent comp, int NewFontItalic)
		{
			ui.setFontItalic(comp, NewFontItalic);
		}
		public static void setFontUnderline(IComponent comp, int NewFontItalic)
		{
			ui.setFontUnderline(comp, NewFontItalic);
		}
		public static void setFontStrikethru(IComponent comp, int NewFontItalic)
		{
			ui.setFontStrikethru(comp, NewFontItalic);
		}
		public static void setFontName(IComponent comp, string NewFontName)
		{
			ui.setFontName(comp, NewFontName);
		}
		public static void setFontSize(IComponent comp, int NewFontSize)
		{
			ui.setFontSize(comp, NewFontSize);
		}

		public static int getFontWidth(IFont font)
		{
			return ui.getFontWidth(font);
		}
		public static int getFontHeight(com.elderen.ui.GXPanel panel, IFont font)
		{
			return ui.getFontHeight(panel, font);
		}
		public static int getFontHeight(IFont font)
		{
			return ui.getFontHeight(font);
		}

		public static bool isNativeModal()
		{
			return ui.isNativeModal();
		}

		public static IItemEvent getItemEvent(object source)
		{
			return ui.getItemEvent(source);
		}

		public static IActionEvent getActionEvent(object source, int action, string desc)
		{
			return ui.getActionEvent(source, action, desc);
		}

		public static int getDialogBox(object panel, string title, string text, string msg1, string msg2, int defaultv)
		{
			return ui.getDialogBox(panel, title, text, msg1, msg2, defaultv);
		}

		public static IRadioButtonGroup getRadioButtonGroup()
		{
			return ui.getRadioButtonGroup();
		}

		public static bool isParentVisible(IComponent c)
		{
			return ui.isParentVisible(c);
		}

		public static IRadioButton getRadioButton(string description)
		{
			return ui.getRadioButton(description);
		}

		public static ISubfile getSubfile(com.elderen.ui.GXPanel panel, com.elderen.ui.GXColumna[] columns, FastVector subfData, int x, int y, int w, int h, int titleHeight, int gridRows, com.elderen.ui.IGXSubfile subfile)
		{
			return ui.getSubfile(panel, columns, subfData, x, y, w, h, titleHeight, gridRows, subfile);
		}
		public static ClientPreferences getClientPreferences()
		{
			// Doesn't go through ui; preferences come from the application's client context,
			// whichever toolkit was chosen.
			return Application.getClientContext().getClientPreferences();
		}

		public static string[] gxselmulfiles(string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
		{
			return ui.gxselmulfiles(initialPath, extensions, caption, buttonCaption, buttonsType);
		}

		public static int gxselcolor(int[] output, int defaultValue)
		{
			return ui.gxselcolor(output, defaultValue);
		}

		public static void gxnewfile(string[] output, string initialPath, string defaultName, string extensions, string caption)
		{
			ui.gxnewfile(output, initialPath, defaultName, extensions, caption);
		}

		public static int gxselfile(string[] output, string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
		{
			return ui.gxselfile(output, initialPath, extensions, caption, buttonCaption, buttonsType);
		}

		public static int gxselpict(string[] output, string initialPath, string extensions, string caption, string buttonCaption)
		{
			// The toolkit call returns nothing used here, and 0 is returned regardless; output is
			// the only channel back.
			ui.gxselpict(output, initialPath, extensions, caption, buttonCaption);
			return 0;
		}

		public static int gxselprn(string[] output)
		{
			// Like gxselpict, this returns 0 whatever the toolkit does with output.
			ui.gxselprn(output);
			return 0;
		}

		public static int gxseldir(string[] output, string defaultPath, string caption)
		{
			return ui.gxseldir(output, defaultPath, caption);
		}

		public static int gxselfont(string[] output, double[] size, string[] style)
		{
			return ui.gxselfont(output, size, style);
		}

		public static double gxcalculate()
		{
			return ui.gxcalculate();
		}

		public static ITabPage getTabPage(ITabControl tab, GXPanel panel, string title, int w, int h)
		{
			return ui.getTabPage(tab, panel, title, w, h);
		}

		public static bool isEventDispatchThread(object o)
		{
			return ui.isEventDispatchThread(o);
		}

		public static wpasswordprompter promptPassword(int handle)
		{
			return ui.promptPassword(handle);
		}


		/// <summary>
		/// Marked obsolete, so callers get a compiler warning, but the call still reaches the
		/// toolkit.
		/// </summary>
		[Obsolete]
		public static void disableMDIClose()
		{
			ui.disableMDIClose();
		}
		[Obsolete]
		public static void disableMDIMaximize()
		{
			// Forwards to disableMDIMaximizeButton, whose name differs from this method's.
			ui.disableMDIMaximizeButton();
		}
		[Obsolete]
		public static void disableMDIMinimize()
		{
			ui.disableMDIMinimizeButton();
		}

		public static IMDIFrame getMDIFrame()
		{
			return ui.getMDIFrame();
		}

		public static bool hasMDIContainer()
		{
			// True exactly when the toolkit reports an MDI frame; each call asks ui again.
			return (getMDIFrame() != null) ? true : false;
		}


		public static sbyte isObjectOpened(string objectName)
		{
			// Turns the toolkit's bool into 1 or 0 as an sbyte.
			return ((ui.isObjectOpened(objectName)) ? (sbyte)1 : (sbyte)0);
		}

		public static sbyte objectSetFocus(string objectName)
		{
			return ((ui.objectSetFocus(objectName)) ? (sbyte)1 : (sbyte)0);
		}

		public static short setMDIBitmap(string bitmapName, int type)
		{
			// -1 means no MDI container. Otherwise the MDI frame's own result is returned, after
			// getMDIFrame has been asked a second time.
			if (!hasMDIContainer())
				return -1;

			return getMDIFrame().setMDIBitmap(bitmapName, type);
		}

		public static void initializeStatusBar(IPanel iPanel, bool isMdi, com.elderen.ui.GXWorkpanel wkp)
		{
			ui.initializeStatusBar(iPanel, isMdi, wkp);
		}

		public static void processPaintMessages()
		{
			ui.processPaintMessages();
		}
	}
}
