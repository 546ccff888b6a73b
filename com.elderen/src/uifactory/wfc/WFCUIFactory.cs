/*
 * Implements the toolkit-neutral UI factory on top of WFC. Most methods build the matching
 * WFC-backed wrapper class and return it under its interface, while others map colors, fonts and
 * screen metrics onto WFC calls. The font setters read the current font through getIComponentFont,
 * build a changed copy and write it back through setIComponentFont. Work is handed to a control's
 * thread by invokeInEventThread, which marshals it with the Runner delegate, while doEvents and
 * processPaintMessages pump the Win32 queue directly. Questions about open windows and the MDI
 * buttons go to the shared WFCMDIFrame.instance when it is set, and otherwise fall back to
 * standalone frames.
 */
using System;
using System.ComponentModel;
using com.ms.win32;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.wfc
{
	[JavaInterfaces("1;com/elderen/uifactory/IUIFactory;")]
	public partial class WFCUIFactory : com.elderen.uifactory.IUIFactory
	{
		/// <summary>
		/// Win32 PeekMessage flag that takes each message off the queue as it is read.
		/// </summary>
		private const int PM_REMOVE = 1;
		/// <summary>
		/// Win32 message identifiers for client-area, non-client-area and icon painting;
		/// processPaintMessages dispatches only these three.
		/// </summary>
		private const int WM_PAINT = 15;
		private const int WM_NCPAINT = 133;
		private const int WM_PAINTICON = 38;
		public static int defaultAnchor;
		virtual public com.elderen.ui.GXComboBox getGXTreeControl(com.elderen.ui.GXComboBox list, System.String title, com.elderen.uifactory.IGXButton[] menuItems, com.elderen.ui.GXWorkpanel wkp)
		{
			return new com.elderen.uifactory.wfc.GXTreeControlUIWFC(list, title, menuItems);
		}
		virtual public bool isEventsNewThread()
		{
			return false;
		}
		/// <summary>
		/// Runs doRun on the thread that owns a WFC control. The control is o when o is one;
		/// otherwise it is the peer of the workpanel returned by GXWorkpanel.lastCaller(). When
		/// there is no such workpanel, doRun simply runs on the current thread.
		/// </summary>
		virtual public void  invokeInEventThread(System.Object o, java.lang.Runnable doRun)
		{
			com.ms.wfc.ui.Control c;
			if (o != null && o is com.ms.wfc.ui.Control)
				c = (com.ms.wfc.ui.Control) o;
			else
			{
				com.elderen.ui.GXWorkpanel wpanel = com.elderen.ui.GXWorkpanel.lastCaller();
				if (wpanel == null)
				{
					doRun.run();
					return;
				}
				else
					c = (com.ms.wfc.ui.Control) wpanel.getIPanel().getUIPeer();
			}
			// From another thread, the work is posted through a Runner bound to runnableRun, and
			// this method returns without waiting for it. On the owning thread, doRun runs inline
			// before this method returns.
			if (c.getInvokeRequired())
			{
				Runner del = new Runner(this, "runnableRun");
				c.invokeAsync(del, new System.Object[]{doRun});
			}
			else
				doRun.run();
			return ;
		}
		/// <summary>
		/// Target of the Runner delegate built in invokeInEventThread; by then it is executing on
		/// the control's thread.
		/// </summary>
		virtual public void  runnableRun(java.lang.Runnable doRun)
		{
			doRun.run();
			return ;
		}
		/// <summary>
		/// Runs doRun at once on the calling thread and returns only after it finishes.
		/// </summary>
		virtual public void  invokeLater(java.lang.Runnable doRun)
		{
			doRun.run();
			return ;
		}
		/// <summary>
		/// Behaves like invokeLater: doRun runs synchronously on the calling thread.
		/// </summary>
		virtual public void  invokeAndWait(java.lang.Runnable doRun)
		{
			doRun.run();
			return ;
		}
		virtual public com.elderen.uifactory.IToolBar getToolBar(com.elderen.ui.GXWorkpanel parent)
		{
			return new com.elderen.uifactory.wfc.WFCToolBar();
		}
		virtual public com.elderen.uifactory.IToolBarButton getToolBarButton(System.String image, System.String name, System.String tooltip, bool enabled, bool separator)
		{
			return null;
		}
		virtual public com.elderen.uifactory.ISubfileImage getSubfileImage()
		{
			return new com.elderen.uifactory.wfc.WFCSubfileImage();
		}
		virtual public com.elderen.uifactory.IMenuBar getMenuBar(com.elderen.ui.GXWorkpanel parent)
		{
			return new com.elderen.uifactory.wfc.WFCMenuBar();
		}
		virtual public com.elderen.uifactory.IMenuItem getMenuItem(System.String caption, System.String name, System.String shortcut, int modifier, bool checked_Renamed, bool enabled, bool separator, int keyCode)
		{
			return new com.elderen.uifactory.wfc.WFCMenu(caption, name, shortcut, modifier, checked_Renamed, enabled, separator, keyCode);
		}
		virtual public com.elderen.uifactory.IMenu getMenu(System.String caption, System.String name, System.String shortcut, int modifier, bool enabled)
		{
			return new com.elderen.uifactory.wfc.WFCMenu(caption, name, shortcut, modifier, enabled);
		}
		virtual public com.elderen.uifactory.IPanel getPanel()
		{
			return new com.elderen.uifactory.wfc.WFCPanel();
		}
		virtual public bool isDisposed(IPanel panel)
		{
			return false;
		}
		virtual public com.elderen.uifactory.IList getList(com.elderen.ui.GXPanel panel)
		{
			return new com.elderen.uifactory.wfc.WFCList(panel);
		}
		/// <summary>
		/// An MDI request yields a WFCChildFrame and anything else a top-level WFCFrame; modal is
		/// passed to either one.
		/// </summary>
		virtual public com.elderen.uifactory.IFrame getFrame(bool modal, bool mdi)
		{
			if (mdi)
				return new com.elderen.uifactory.wfc.WFCChildFrame(modal);
			else
				return new com.elderen.uifactory.wfc.WFCFrame(modal);
		}
		virtual public com.elderen.uifactory.IFrame getFrame(bool modal)
		{
			return new com.elderen.uifactory.wfc.WFCFrame(modal);
		}
		virtual public com.elderen.uifactory.IFrame getFrame(System.String icon)
		{
			return new com.elderen.uifactory.wfc.WFCFrame(icon);
		}
		virtual public com.elderen.uifactory.IComponent getComponent()
		{
			return new com.elderen.uifactory.wfc.WFCComponent();
		}
		virtual public com.elderen.uifactory.ITabControl getTabControl(com.elderen.ui.GXPanel panel, int x, int y, int w, int h, int lines, int border, int style, bool hideTabs)
		{
			return new com.elderen.uifactory.wfc.WFCTabControl(w, h, lines, border, style, hideTabs);
		}
		virtual public com.elderen.uifactory.ILayoutManager getLayoutManager(com.elderen.uifactory.IContainer p, int w, int h)
		{
			return new com.elderen.uifactory.wfc.WFCLayoutManager(p, w, h);
		}
		virtual public com.elderen.uifactory.IButton getButton(System.String title)
		{
			return new com.elderen.uifactory.wfc.WFCButton(title);
		}
		virtual public com.elderen.uifactory.IKeyCodes getKeyCodes()
		{
			return new com.elderen.uifactory.wfc.WFCKeyCodes();
		}
		virtual public IScrollbar getScrollbar(System.Object scrollable, int a, int b, int c, int d, int e)
		{
			return new com.elderen.uifactory.wfc.WFCScrollbar(a, b, c, d, e);
		}
		virtual public ILabel getLabel(com.elderen.ui.GXPanel panel, System.String text, int align, bool fill, int border)
		{
			return new com.elderen.uifactory.wfc.WFCGXLabel(panel, text, align, fill, border);
		}
		virtual public ILabel getLabel(com.elderen.ui.GXPanel panel, System.String text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h)
		{
			return new com.elderen.uifactory.wfc.WFCGXLabel(panel, text, align, back, fore, font, wordwrap, border, x, y, w, h);
		}
		virtual public ILabel getLabel(com.elderen.ui.GXPanel panel, System.String text, int border, int back, int fore, IFont f)
		{
			return new com.elderen.uifactory.wfc.WFCGXLabel(panel, text, border, back, fore, f);
		}
		virtual public IGXButton getGXButton(com.elderen.ui.GXPanel panel, System.String label, int x, int y, int w, int h, IFont font)
		{
			return new com.elderen.uifactory.wfc.WFCGXButton(panel, label, x, y, w, h, font);
		}
		virtual public IGXButton getGXButton(com.elderen.ui.GXPanel panel, System.String img, int x, int y, int w, int h)
		{
			return new com.elderen.uifactory.wfc.WFCGXButton(panel, img, x, y, w, h);
		}
		virtual public IGXRectangle getGXRectangle(com.elderen.ui.GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style)
		{
			return new com.elderen.uifactory.wfc.WFCGXRectangle(panel, thick, x, y, w, h, fillColor, lineColor, style);
		}
		virtual public ICheckbox getCheckbox(com.elderen.ui.GXPanel panel, System.String title)
		{
			return new com.elderen.uifactory.wfc.WFCCheckbox(panel, title);
		}
		virtual public ITextArea getTextArea(System.String value, int rows, int width, int scroll, com.elderen.ui.GXPanel p, int style)
		{
			return new com.elderen.uifactory.wfc.WFCTextArea(value, rows, width, scroll, p);
		}
		virtual public com.elderen.uifactory.ITextArea getTextField(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			return new com.elderen.uifactory.wfc.WFCTextField(panel, width);
		}
		virtual public com.elderen.uifactory.ITextArea getTextFieldSuggest(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			return new com.elderen.uifactory.wfc.WFCTextField(panel, width, true);
		}
		/// <summary>
		/// A WFCTextField that masks each typed character with '*'. It is returned as
		/// IPasswordField, so WFCTextField implements that interface.
		/// </summary>
		virtual public com.elderen.uifactory.IPasswordField getPasswordField(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			com.elderen.uifactory.IPasswordField textField = new com.elderen.uifactory.wfc.WFCTextField(panel, width);
			textField.setEchoChar('*');
			return textField;
		}
		virtual public com.elderen.uifactory.ISubfile getSubfile(com.elderen.ui.GXPanel panel, com.elderen.ui.GXColumna[] columns, com.elderen.util.FastVector subfData, int x, int y, int w, int h, int titleHeight, int gridRows, com.elderen.ui.IGXSubfile subfile)
		{
			return new com.elderen.uifactory.wfc.WFCSubfile(columns, subfData, x, y, w, h, titleHeight, gridRows, subfile);
		}
		virtual public com.elderen.uifactory.IGXImage getGXImage(com.elderen.ui.GXPanel panel, System.String imageFile, int x, int y, int w, int h)
		{
			return new com.elderen.uifactory.wfc.WFCGXImage(panel, imageFile, x, y, w, h);
		}
		virtual public com.elderen.uifactory.IGXRadioButton getGXRadioButton(System.String title, int itemCount, com.elderen.uifactory.IGXRectangle rect, com.elderen.ui.GXPanel panel, int x, int y, int w, int h)
		{
			return new com.elderen.uifactory.wfc.WFCGXRadioButton(title, itemCount, rect, panel, x, y, w, h);
		}
		virtual public com.elderen.uifactory.IChoice getChoice(com.elderen.ui.GXPanel panel)
		{
			return new com.elderen.uifactory.wfc.WFCChoice(panel);
		}
		/// <summary>
		/// Button checks accept both plain WFCButton and WFCGXButtonImage instances; each of the
		/// type tests below matches a single wrapper class.
		/// </summary>
		virtual public bool isButton(System.Object o)
		{
			return o is com.elderen.uifactory.wfc.WFCButton || o is com.elderen.uifactory.wfc.WFCGXButtonImage;
		}
		virtual public bool isTextArea(System.Object o)
		{
			return o is com.elderen.uifactory.wfc.WFCTextArea;
		}
		virtual public bool isCombobox(System.Object o)
		{
			return o is com.elderen.uifactory.wfc.WFCChoice;
		}
		virtual public bool isRadioButton(System.Object o)
		{
			return o is com.elderen.uifactory.wfc.WFCRadioButton;
		}
		virtual public bool isSubfile(System.Object o)
		{
			return o is com.elderen.uifactory.wfc.WFCSubfile;
		}
		virtual public bool isTabControl(System.Object o)
		{
			return o is WFCTabControl;
		}
		virtual public com.elderen.uifactory.IColorConstants getColorConstants()
		{
			return new com.elderen.uifactory.wfc.WFCColorConstants();
		}
		virtual public int getColor(int systemColor)
		{
			return com.elderen.uifactory.wfc.WFCColors.mapColor(systemColor);
		}
		/// <summary>
		/// Builds a WFC Color from the three components and returns the int from its getRGB().
		/// </summary>
		virtual public int getColor(int r, int g, int b)
		{
			return new com.ms.wfc.ui.Color(r, g, b).getRGB();
		}
		/// <summary>
		/// Both display sizes come from the primary screen's workingArea rather than its full
		/// bounds.
		/// </summary>
		virtual public int getDisplayWidth()
		{
			return com.ms.wfc.ui.Screen.getPrimary().workingArea.width;
		}
		virtual public int getDisplayHeight()
		{
			return com.ms.wfc.ui.Screen.getPrimary().workingArea.height;
		}
		virtual public void  repaintComponent(com.elderen.uifactory.IComponent c)
		{
			return ;
		}
		virtual public com.elderen.uifactory.IFont getFont(System.String name, int style, int size)
		{
			return new com.elderen.uifactory.wfc.WFCFont(name, style, size);
		}
		/// <summary>
		/// Copies every other attribute of the current font and switches only the weight. newStyle
		/// 0 gives weight 400 and any other value gives 700, so 1 and -1 both mean bold.
		/// </summary>
		virtual public void  setFontBold(IComponent comp, int newStyle)
		{
			com.ms.wfc.ui.Font oldFont = getIComponentFont(comp);
			setIComponentFont(comp, new com.ms.wfc.ui.Font(oldFont, (newStyle == 0)?400:700, oldFont.getItalic(), oldFont.getUnderline(), oldFont.getStrikeout()));
		}
		/// <summary>
		/// The italic, underline and strikeout setters share one rule: newStyle 0 turns the
		/// attribute off and any non-zero value turns it on. The remaining attributes are copied
		/// from the current font.
		/// </summary>
		virtual public void  setFontItalic(IComponent comp, int newStyle)
		{
			com.ms.wfc.ui.Font oldFont = getIComponentFont(comp);
			setIComponentFont(comp, new com.ms.wfc.ui.Font(oldFont, oldFont.getWeight(), (newStyle == 0)?false:true, oldFont.getUnderline(), oldFont.getStrikeout()));
		}
		virtual public void  setFontUnderline(IComponent comp, int newStyle)
		{
			com.ms.wfc.ui.Font oldFont = getIComponentFont(comp);
			setIComponentFont(comp, new com.ms.wfc.ui.Font(oldFont, oldFont.getWeight(), oldFont.getItalic(), (newStyle == 0)?false:true, oldFont.getStrikeout()));
		}
		virtual public void  setFontStrikethru(IComponent comp, int newStyle)
		{
			com.ms.wfc.ui.Font oldFont = getIComponentFont(comp);
			setIComponentFont(comp, new com.ms.wfc.ui.Font(oldFont, oldFont.getWeight(), oldFont.getItalic(), oldFont.getUnderline(), (newStyle == 0)?false:true));
		}
		/// <summary>
		/// Here newStyle is the face name; size, units, weight and the three style flags are copied
		/// from the current font.
		/// </summary>
		virtual public void  setFontName(IComponent comp, System.String newStyle)
		{
			com.ms.wfc.ui.Font oldFont = getIComponentFont(comp);
			setIComponentFont(comp, new com.ms.wfc.ui.Font(newStyle, oldFont.getSize(), oldFont.getUnits(), oldFont.getWeight(), oldFont.getItalic(), oldFont.getUnderline(), oldFont.getStrikeout()));
		}
		/// <summary>
		/// The integer becomes a float read in the current font's units; for example, newStyle 12
		/// becomes 12.0 in whatever units the old font used.
		/// </summary>
		virtual public void  setFontSize(IComponent comp, int newStyle)
		{
			com.ms.wfc.ui.Font oldFont = getIComponentFont(comp);
			setIComponentFont(comp, new com.ms.wfc.ui.Font(oldFont, (float) newStyle, oldFont.getUnits()));
		}
		/// <summary>
		/// Average character width from the WFC metrics of the font's peer; the cast throws unless
		/// that peer is a com.ms.wfc.ui.Font.
		/// </summary>
		virtual public int getFontWidth(IFont font)
		{
			return ((com.ms.wfc.ui.Font) font.getUIPeer()).getFontMetrics().averageWidth;
		}
		/// <summary>
		/// The panel does not change the result; this overload forwards to getFontHeight(IFont).
		/// </summary>
		virtual public int getFontHeight(com.elderen.ui.GXPanel panel, IFont font)
		{
			return getFontHeight(font);
		}
		virtual public int getFontHeight(IFont font)
		{
			return ((com.ms.wfc.ui.Font) font.getUIPeer()).getFontMetrics().height;
		}
		/// <summary>
		/// A component whose peer is a WFC Control takes the font on that control. Any other
		/// component is cast to WFCLightweightComponent and holds the font itself; a component of
		/// neither kind makes the cast throw InvalidCastException.
		/// </summary>
		private void  setIComponentFont(IComponent comp, com.ms.wfc.ui.Font font)
		{
			if (comp.getUIPeer() is com.ms.wfc.ui.Control)
				((com.ms.wfc.ui.Control) comp.getUIPeer()).setFont(font);
			else
				((com.elderen.uifactory.wfc.WFCLightweightComponent) comp).setFont(font);
		}
		/// <summary>
		/// Reads the font along the same two paths that setIComponentFont writes it, so each font
		/// setter starts from the font last stored.
		/// </summary>
		private com.ms.wfc.ui.Font getIComponentFont(IComponent comp)
		{
			if (comp.getUIPeer() is com.ms.wfc.ui.Control)
				return ((com.ms.wfc.ui.Control) comp.getUIPeer()).getFont();
			else
				return ((com.elderen.uifactory.wfc.WFCLightweightComponent) comp).getFont();
		}
		/// <summary>
		/// Asserts permission 1 through PolicyEngine before starting the WFC message loop;
		/// Application.run keeps the calling thread inside that loop.
		/// </summary>
		virtual public void  loopEvents(com.elderen.ui.GXWorkpanel src)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			com.ms.wfc.app.Application.run();
		}
		virtual public bool isNativeModal()
		{
			return true;
		}
		virtual public com.elderen.uifactory.IActionEvent getActionEvent(System.Object s, int a, System.String g)
		{
			return new com.elderen.uifactory.wfc.WFCActionEvent(s, a, g);
		}
		virtual public com.elderen.uifactory.IItemEvent getItemEvent(System.Object source)
		{
			return new com.elderen.uifactory.wfc.WFCItemEvent(source);
		}
		/// <summary>
		/// Shows a modal message box and returns its result. With msg2 null it is an OK box, and
		/// MessageBox.show's own return value is passed back. Otherwise it is a Yes/No box and the
		/// answer is mapped to 1 or 2.
		/// </summary>
		virtual public int getDialogBox(System.Object panel, System.String title, System.String text, System.String msg1, System.String msg2, int defaultv)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			if (msg2 == null)
			{
				// The owner window is chosen in this order. There is none when panel is not a
				// workpanel or has no frame. Otherwise it is the MDI parent of the frame's form
				// when one exists, else the form itself, so the box belongs to the outer MDI
				// window rather than to a child.
				if (panel is com.elderen.ui.GXWorkpanel)
					if (((com.elderen.ui.GXWorkpanel) panel).getFrame() == null)
						return com.ms.wfc.ui.MessageBox.show(text, title, com.ms.wfc.ui.MessageBox.OK);
					else
					{
						com.ms.wfc.ui.Form frame = (com.ms.wfc.ui.Form) ((com.elderen.ui.GXWorkpanel) panel).getFrame().getUIPeer();
						if (frame.getMDIParent() != null)
							return com.ms.wfc.ui.MessageBox.show((com.ms.wfc.ui.ITopLevelWindow) frame.getMDIParent(), text, title, com.ms.wfc.ui.MessageBox.OK);
						else
							return com.ms.wfc.ui.MessageBox.show((com.ms.wfc.ui.ITopLevelWindow) frame, text, title, com.ms.wfc.ui.MessageBox.OK);
					}
				else
					return com.ms.wfc.ui.MessageBox.show(text, title, com.ms.wfc.ui.MessageBox.OK);
			}
			else
			{
				int rc;
				// defaultv 1 adds DEFBUTTON2 so that No is the default button; any other value
				// leaves Yes as the default.
				int buttons = com.ms.wfc.ui.MessageBox.YESNO;
				if (defaultv == 1)
					buttons += com.ms.wfc.ui.MessageBox.DEFBUTTON2;
				if (panel is com.elderen.ui.GXWorkpanel)
				{
					if (((com.elderen.ui.GXWorkpanel) panel).getFrame() == null)
						rc = com.ms.wfc.ui.MessageBox.show(text, title, buttons);
					else
					{
						com.ms.wfc.ui.Form frame = (com.ms.wfc.ui.Form) ((com.elderen.ui.GXWorkpanel) panel).getFrame().getUIPeer();
						if (frame.getMDIParent() != null)
							rc = com.ms.wfc.ui.MessageBox.show((com.ms.wfc.ui.ITopLevelWindow) frame.getMDIParent(), text, title, buttons);
						else
							rc = com.ms.wfc.ui.MessageBox.show((com.ms.wfc.ui.ITopLevelWindow) frame, text, title, buttons);
					}
				}
				else
					rc = com.ms.wfc.ui.MessageBox.show(text, title, buttons);
				// For example, choosing Yes returns 1 and choosing No returns 2.
				if (rc == com.ms.wfc.ui.DialogResult.YES)
					return 1;
				else
					return 2;
			}
		}
		virtual public com.elderen.uifactory.IRadioButtonGroup getRadioButtonGroup()
		{
			return null;
		}
		virtual public com.elderen.uifactory.IRadioButton getRadioButton(System.String title)
		{
			return null;
		}
		/// <summary>
		/// Delegates to the three-argument getImage, passing -1 and -1 for the remaining arguments.
		/// </summary>
		public static com.ms.wfc.ui.Bitmap getImage(System.String imageFile)
		{
			return getImage(imageFile, - 1, - 1);
		}
		public static com.ms.wfc.ui.Bitmap convertAWTImageToWFCImage(java.awt.Image awtImage)
		{
			return null;
		}
		/// <summary>
		/// Climbs getParent() to the outermost control and returns that control's visibility, so
		/// the result follows the top-level window rather than c itself. A control with no parent
		/// reports its own visibility, and c's peer must be a WFC Control.
		/// </summary>
		virtual public bool isParentVisible(IComponent c)
		{
			com.ms.wfc.ui.Control p = (com.ms.wfc.ui.Control) c.getUIPeer();
			while (p.getParent() != null)
				p = p.getParent();
			return p.getVisible();
		}
		/// <summary>
		/// The file, folder, picture, printer, font, calculator and color dialogs all forward to
		/// WFCCommonDialogs with the same arguments. Their results come back through the output
		/// arrays or the return values.
		/// </summary>
		virtual public System.String[] gxselmulfiles(System.String initialPath, System.String extensions, System.String caption, System.String buttonCaption, long buttonsType)
		{
			return WFCCommonDialogs.gxselmulfiles(initialPath, extensions, caption, buttonCaption, buttonsType);
		}
		virtual public void  gxnewfile(System.String[] output, System.String initialPath, System.String defaultName, System.String extensions, System.String caption)
		{
			WFCCommonDialogs.gxnewfile(output, initialPath, defaultName, extensions, caption);
		}
		virtual public int gxselfile(System.String[] output, System.String initialPath, System.String extensions, System.String caption, System.String buttonCaption, long buttonsType)
		{
			return WFCCommonDialogs.gxselfile(output, initialPath, extensions, caption, buttonCaption, buttonsType);
		}
		virtual public void  gxselpict(System.String[] output, System.String initialPath, System.String extensions, System.String caption, System.String buttonCaption)
		{
			WFCCommonDialogs.gxselpict(output, initialPath, extensions, caption, buttonCaption);
		}
		virtual public void  gxselprn(System.String[] output)
		{
			WFCCommonDialogs.gxselprn(output);
		}
		virtual public int gxseldir(System.String[] output, System.String defaultPath, System.String caption)
		{
			return WFCCommonDialogs.gxseldir(output, defaultPath, caption);
		}
		virtual public int gxselfont(System.String[] output, double[] size, System.String[] style)
		{
			return WFCCommonDialogs.gxselfont(output, size, style);
		}
		virtual public double gxcalculate()
		{
			return WFCCommonDialogs.gxcalculate();
		}
		virtual public int gxselcolor(int[] output, int defaultValue)
		{
			return WFCCommonDialogs.gxselcolor(output, defaultValue);
		}

		/// <summary>
		/// Removes one message from the thread's queue if there is one, translates and dispatches
		/// it, and reports whether one was found. It returns false at once rather than waiting when
		/// the queue is empty.
		/// </summary>
		public static bool pumpMessages()
		{
			MSG msg = new MSG();
			if (User32.PeekMessage(msg, 0, 0, 0, PM_REMOVE))
			{
				User32.TranslateMessage(msg);
				User32.DispatchMessage(msg);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Dispatches at most 20 queued messages per call and stops early once pumpMessages finds
		/// the queue empty. For example, with 5 messages waiting it dispatches all 5 and returns on
		/// the sixth check.
		/// </summary>
		virtual public void  doEvents()
		{
			for (int i = 0; i < 20 ; i ++)
				if (!pumpMessages())
				return ;
		}
		/// <summary>
		/// Takes up to 20 messages off the queue and translates each one, but dispatches only the
		/// three paint kinds. Messages of other kinds are removed without being dispatched, and the
		/// loop ends early when the queue is empty.
		/// </summary>
		virtual public void  processPaintMessages()
		{
			MSG msg = new MSG();
			for (int i = 0; i < 20 ; i ++)
			{
				if (User32.PeekMessage(msg, 0, 0, 0, PM_REMOVE))
				{
					User32.TranslateMessage(msg);
					switch (msg.message)
					{
						case WM_PAINT: case WM_NCPAINT: case WM_PAINTICON:
							User32.DispatchMessage(msg);
							break;
					}
				}
				else
					break;
			}
		}
		virtual public com.elderen.uifactory.ITabPage getTabPage(com.elderen.uifactory.ITabControl tab, com.elderen.ui.GXPanel panel, System.String title, int w, int h)
		{
			return new com.elderen.uifactory.wfc.WFCTabPage(tab, panel, title, w, h);
		}
		/// <summary>
		/// Returns the negation of getInvokeRequired: true when no marshaling is needed, false when
		/// it is, e.g. getInvokeRequired true gives true ^ true = false. A null o is replaced by a
		/// new Control created on the calling thread.
		/// </summary>
		virtual public bool isEventDispatchThread(System.Object o)
		{
			bool t = true;
			if (o == null) o = new com.ms.wfc.ui.Control();
			return ((com.ms.wfc.ui.Control) o).getInvokeRequired() ^ t;
		}
		/// <summary>
		/// Returns WFCMDIFrame.instance as it stands, which is null when no MDI frame has been
		/// created.
		/// </summary>
		virtual public System.Object getMDIContainer()
		{
			return com.elderen.uifactory.wfc.WFCMDIFrame.instance;
		}
		/// <summary>
		/// This call and the two that follow do nothing when no MDI frame exists.
		/// </summary>
		virtual public void  disableMDIClose()
		{
			com.elderen.uifactory.wfc.WFCMDIFrame mdi = com.elderen.uifactory.wfc.WFCMDIFrame.instance;
			if (mdi != null)
				mdi.disableMDIClose();
		}
		virtual public void  disableMDIMaximizeButton()
		{
			com.elderen.uifactory.wfc.WFCMDIFrame mdi = com.elderen.uifactory.wfc.WFCMDIFrame.instance;
			if (mdi != null)
				mdi.disableMDIMaximizeButton();
		}
		virtual public void  disableMDIMinimizeButton()
		{
			com.elderen.uifactory.wfc.WFCMDIFrame mdi = com.elderen.uifactory.wfc.WFCMDIFrame.instance;
			if (mdi != null)
				mdi.disableMDIMinimizeButton();
		}
		/// <summary>
		/// Returns the shared MDI frame, or null when none is set.
		/// </summary>
		virtual public com.elderen.uifactory.IMDIFrame getMDIFrame()
		{
			if (com.elderen.uifactory.wfc.WFCMDIFrame.instance != null)
				return com.elderen.uifactory.wfc.WFCMDIFrame.instance;
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Asks the MDI frame when there is one; otherwise the static WFCFrame lookup over
		/// standalone frames answers.
		/// </summary>
		virtual public bool isObjectOpened(System.String objectName)
		{
			com.elderen.uifactory.wfc.WFCMDIFrame mdi = com.elderen.uifactory.wfc.WFCMDIFrame.instance;
			if (mdi != null)
				return mdi.isObjectOpened(objectName);
			else
				return com.elderen.uifactory.wfc.WFCFrame.isObjectOpened(objectName);
		}
		/// <summary>
		/// Without an MDI frame, focus is set on a standalone frame of that name.
		/// </summary>
		virtual public bool objectSetFocus(System.String objectName)
		{
			com.elderen.uifactory.wfc.WFCMDIFrame mdi = com.elderen.uifactory.wfc.WFCMDIFrame.instance;
			if (mdi != null)
				return mdi.objectSetFocus(objectName);
			else
			{
				return com.elderen.uifactory.wfc.WFCFrame.objectSetFocus(objectName);
			}
		}
		/// <summary>
		/// Only non-MDI frames get the resize handler, which keeps the status panel at the bottom
		/// of the frame's client area. The workpanel must already have a frame whose peer is a WFC
		/// Control.
		/// </summary>
		virtual public void  initializeStatusBar(IPanel iPanel, bool isMdi, com.elderen.ui.GXWorkpanel wkp)
		{
			if (!isMdi)
			{
				WFCPanel panel = (WFCPanel) iPanel.getUIPeer();
				((com.ms.wfc.ui.Control) wkp.getFrame().getUIPeer()).addOnResize(new com.ms.wfc.core.EventHandler(new StatusResizeHandler(this, panel, wkp), "onStatusResize"));
			}
		}
		/// <summary>
		/// ObjectImpl.clone runs first and may throw CloneNotSupportedException, as the attribute
		/// declares; only after that is a shallow copy of the fields returned.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public  virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Produces a Java-style object string through ObjectImpl.jloToString.
		/// </summary>
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>
		/// Delegate wrapper that invokeInEventThread hands to invokeAsync so that runnableRun gets
		/// called. Calls pass through the nested Helper delegate type, which takes one Runnable.
		/// </summary>
		public sealed class Runner : com.ms.lang.Delegate
		{
			public Runner(System.Object @object, System.String method) : base(@object, method, "()V")
			{
			}
			public void  invoke(java.lang.Runnable doRun)
			{
				((Helper) this.__sysDelegate).Invoke(doRun);
			}
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
			/// <summary>
			/// Binds the Helper delegate type, found by name in this assembly, to the named method
			/// on the given object; a null method name throws NullPointerException.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override System.Delegate createDelegateHelper(System.Object @object, System.String method)
			{
				if (method == null)
					throw new java.lang.NullPointerException();
				return System.Delegate.CreateDelegate(this.GetType().Assembly.GetType("com.elderen.uifactory.wfc.WFCUIFactory+Runner+Helper"), @object, method);
			}
			/// <summary>
			/// Copies the first argument into a fresh array of the same length and invokes with
			/// that, so the caller's array itself is not passed on. args needs at least one
			/// element, or reading args[0] throws.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override System.Object dynamicInvokeHelper(System.Object[] args)
			{
				System.Object[] x = new System.Object[args.Length];
				x[0] = args[0];
				return this.__sysDelegate.DynamicInvoke(x);
			}
			[EditorBrowsable(EditorBrowsableState.Never)]
			internal delegate void  Helper(java.lang.Runnable doRun);
		}

		/// <summary>
		/// Runnable that shows a password prompter and then wakes a waiting thread. The prompter
		/// goes into slot 0 of the caller's one-element array before notifyAll on lockObject, so a
		/// thread waiting on that lock can read it once woken.
		/// </summary>
		[JavaInterfaces("1;java/lang/Runnable;")]
		public class PasswordPrompterRunner : java.lang.Runnable
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			private com.elderen.uifactory.wfc.WFCUIFactory factory;
			public readonly com.elderen.ui.wpasswordprompter[] prompter;
			public readonly int prompterParameter;
			public readonly System.Object lockObject;
			public  virtual void  run()
			{
				prompter[0] = new com.elderen.ui.wpasswordprompter(prompterParameter);
				prompter[0].execute(new System.String[]{""}, new System.String[]{""});
				// notifyAll needs lockObject's monitor to be held, hence the lock block around it.
				lock (lockObject)
				{
					ObjectImpl.notifyAll(lockObject);
				}
			}

			public PasswordPrompterRunner(com.elderen.uifactory.wfc.WFCUIFactory factory, com.elderen.ui.wpasswordprompter[] prompter, int prompterParameter, System.Object lockObject)
			{
				this.factory = factory;
				if (factory == null)
					ObjectImpl.getClass(factory);
				this.prompter = prompter;
				this.prompterParameter = prompterParameter;
				this.lockObject = lockObject;
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public  virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}

		/// <summary>
		/// Resize handler attached in initializeStatusBar; each time the frame resizes, it moves
		/// the status panel and widens the status bar.
		/// </summary>
		public class StatusResizeHandler
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			private com.elderen.uifactory.wfc.WFCUIFactory factory;
			public readonly com.elderen.uifactory.wfc.WFCPanel statusPanel;
			public readonly com.elderen.ui.GXWorkpanel workpanel;
			/// <summary>
			/// Puts the panel at x 0, 21 pixels above the bottom of the sender's client rectangle;
			/// for example, a client height of 400 places it at y 379. It then sets the status bar
			/// to the workpanel's current width, and the sender o must be a WFC Control.
			/// </summary>
			public  virtual void  onStatusResize(System.Object o, com.ms.wfc.core.Event e)
			{
				((com.ms.wfc.ui.Control) statusPanel).setLocation(0, ((com.ms.wfc.ui.Control) o).getClientRect().height - 21);
				com.elderen.ui.GXStatusBar sbar = workpanel.statusBar;
				sbar.setWidth(workpanel.getWidth());
			}

			public StatusResizeHandler(WFCUIFactory factory, WFCPanel statusPanel, com.elderen.ui.GXWorkpanel workpanel)
			{
				this.factory = factory;
				if (factory == null)
					ObjectImpl.getClass(factory);
				this.statusPanel = statusPanel;
				this.workpanel = workpanel;
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public  virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
