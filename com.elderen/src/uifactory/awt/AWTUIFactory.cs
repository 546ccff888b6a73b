/*
 * Implements the UI factory interface for plain AWT: each get method builds the matching AWT or GX
 * widget, often dropping the position and panel arguments it is given, and the is methods classify
 * widgets by their concrete type. No threading helper posts to an event queue; work runs either at
 * once on the calling thread or on a fresh thread. Static helpers shared with the widgets find a
 * component's enclosing frame, load images from files and paint a sunken check box. Colour
 * constants are created on first request and kept, one key-code table is shared by every instance,
 * and the common dialogs are delegated to AWTCommonDialogs.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	[JavaInterfaces("1;com/elderen/uifactory/IUIFactory;")]public partial class AWTUIFactory : IUIFactory
	{
		/// <summary>
		/// Cached colour-constant table; null until getColorConstants first runs.
		/// </summary>
		private AWTColorConstants colorConstants;
		/// <summary>
		/// Static, so every factory instance hands out this same key-code table.
		/// </summary>
		[JavaFlags(8)]public static AWTKeyCodes keyCodes = new AWTKeyCodes();
		public virtual com.elderen.ui.GXComboBox getGXTreeControl(com.elderen.ui.GXComboBox list, string title, IGXButton[] menuItems, com.elderen.ui.GXWorkpanel wkp)
		{
			return null;
		}
		public virtual ISubfileImage getSubfileImage()
		{
			return new AWTSubfileImage();
		}
		public virtual void doEvents()
		{
			// Only yields the processor to other threads; no AWT events are dispatched by this
			// call.
			java.lang.Thread.yield();
		}
		public virtual void invokeLater(java.lang.Runnable doRun)
		{
			// Each call starts its own new thread, so doRun runs alongside the caller, and several
			// tasks passed here may run at once in no fixed order.
			new java.lang.Thread(doRun).start();
		}
		/// <summary>
		/// This method and invokeAndWait both run doRun at once on the calling thread, whatever
		/// thread that is, and return only when it finishes; o is ignored.
		/// </summary>
		public virtual void invokeInEventThread(object o, java.lang.Runnable doRun)
		{
			doRun.run();
		}
		public virtual void invokeAndWait(java.lang.Runnable doRun)
		{
			doRun.run();
		}
		public virtual bool isEventsNewThread()
		{
			// Returns true; invokeLater above does start a new thread for each task.
			return true;
		}
		public virtual IToolBar getToolBar(com.elderen.ui.GXWorkpanel parent)
		{
			// The parent workpanel is not used; every call returns a new, empty toolbar.
			return new AWTToolBar();
		}
		public virtual IToolBarButton getToolBarButton(string image, string name, string tooltip, bool enabled, bool separator)
		{
			return null;
		}
		public virtual IMenuBar getMenuBar(com.elderen.ui.GXWorkpanel parent)
		{
			return new AWTMenuBar();
		}
		public virtual IMenuItem getMenuItem(string caption, string name, string shortcut, int modifier, bool @checked, bool enabled, bool separator, int keyCode)
		{
			return new AWTMenuItem(caption, name, shortcut, modifier, @checked, enabled, separator, keyCode);
		}
		public virtual IMenu getMenu(string caption, string name, string shortcut, int modifier, bool enabled)
		{
			return new AWTMenu(caption, name, shortcut, modifier, enabled);
		}
		public virtual IPanel getPanel()
		{
			return new AWTPanel();
		}
		public virtual bool isDisposed(IPanel panel)
		{
			return false;
		}
		public virtual IFrame getFrame(bool modal)
		{
			return new AWTFrame(modal);
		}
		public virtual IFrame getFrame(bool modal, bool mdi)
		{
			// The mdi flag is ignored, and so is the icon in the overload below, which always
			// passes false; frames from these overloads differ only in the modal flag.
			return new AWTFrame(modal);
		}
		public virtual IFrame getFrame(string icon)
		{
			return new AWTFrame(false);
		}
		public virtual IComponent getComponent()
		{
			return new AWTComponent();
		}
		public virtual ITabControl getTabControl(com.elderen.ui.GXPanel panel, int x, int y, int w, int h, int lines, int border, int style, bool hideTabs)
		{
			// Position x and y and the panel are dropped; only the size and style values reach the
			// tab control.
			return new AWTTabControl(w, h, lines, border, style, hideTabs);
		}
		public virtual ILayoutManager getLayoutManager(IContainer p, int w, int h)
		{
			return new AWTLayoutManager(p, w, h);
		}
		public virtual IScrollbar getScrollbar(object scrollable, int a, int b, int c, int d, int e)
		{
			// The scrollable object is not passed on; a to e go to AWTScrollbar in the same order.
			return new AWTScrollbar(a, b, c, d, e);
		}
		public virtual IButton getButton(string title)
		{
			return new AWTButton(title);
		}
		public virtual ILabel getLabel(com.elderen.ui.GXPanel panel, string text, int align, bool fill, int border)
		{
			return new GXLabel(panel, text, align, fill, border);
		}
		public virtual ILabel getLabel(com.elderen.ui.GXPanel panel, string text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h)
		{
			return new GXLabel(panel, text, align, back, fore, font, wordwrap, border, x, y, w, h);
		}
		public virtual ILabel getLabel(com.elderen.ui.GXPanel panel, string text, int border, int back, int fore, IFont f)
		{
			return new GXLabel(panel, text, border, back, fore, f);
		}
		public virtual IGXButton getGXButton(com.elderen.ui.GXPanel panel, string label, int x, int y, int w, int h, IFont font)
		{
			return new GXButton(panel, label, x, y, w, h, font);
		}
		public virtual IGXButton getGXButton(com.elderen.ui.GXPanel panel, string img, int x, int y, int w, int h)
		{
			return new GXButton(panel, img, x, y, w, h);
		}
		public virtual ICheckbox getCheckbox(com.elderen.ui.GXPanel panel, string title)
		{
			// Check boxes and radio buttons are both AWTCheckbox objects, which is why
			// isRadioButton also reports true for a plain check box made here.
			return new AWTCheckbox(title);
		}
		public virtual IRadioButton getRadioButton(string title)
		{
			return new AWTCheckbox(title);
		}
		public virtual IRadioButtonGroup getRadioButtonGroup()
		{
			return new AWTRadioButtonGroup();
		}
		public virtual ITextArea getTextArea(string value, int rows, int width, int scroll, com.elderen.ui.GXPanel p, int style)
		{
			// Only the text value, rows, width, scroll setting and panel reach AWTTextArea; style
			// is dropped.
			return new AWTTextArea(value, rows, width, scroll, p);
		}
		public virtual ITextArea getTextField(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			// Only the width is used; panel, position, height, i and style are dropped, and the
			// suggest variant below builds the same plain field.
			return new AWTTextField(width);
		}
		public virtual ITextArea getTextFieldSuggest(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			return new AWTTextField(width);
		}
		public virtual ISubfile getSubfile(com.elderen.ui.GXPanel panel, com.elderen.ui.GXColumna[] columns, com.elderen.util.FastVector subfData, int x, int y, int w, int h, int titleHeight, int gridRows, com.elderen.ui.IGXSubfile subfile)
		{
			return new AWTSubfile(columns, subfData, x, y, w, h, titleHeight, gridRows, subfile);
		}
		public virtual IGXImage getGXImage(com.elderen.ui.GXPanel panel, string imageFile, int x, int y, int w, int h)
		{
			return new GXImage(panel, imageFile, x, y, w, h);
		}
		public virtual IGXRectangle getGXRectangle(com.elderen.ui.GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style)
		{
			return new AWTGXRectangle(panel, thick, x, y, w, h, fillColor, lineColor, style);
		}
		public virtual IPasswordField getPasswordField(com.elderen.ui.GXPanel panel, int x, int y, int width, int height, int i, int style)
		{
			// An AWTTextField serves as the password field, with '*' shown in place of each typed
			// character.
			IPasswordField aux = new AWTTextField(width);
			aux.setEchoChar('*');
			return aux;
		}
		public virtual IGXRadioButton getGXRadioButton(string title, int itemCount, IGXRectangle rect, com.elderen.ui.GXPanel panel, int x, int y, int w, int h)
		{
			return new GXRadioButton(title, itemCount, rect, panel, x, y, w, h);
		}
		public virtual IChoice getChoice(com.elderen.ui.GXPanel panel)
		{
			return new AWTChoice();
		}
		public virtual IList getList(com.elderen.ui.GXPanel panel)
		{
			return new AWTList();
		}
		public virtual bool isButton(object o)
		{
			// Text and image buttons both count as buttons; any other type, including null, gives
			// false.
			return (o is GXButtonText) || (o is GXButtonImage);
		}
		public virtual bool isRadioButton(object o)
		{
			return o is AWTCheckbox;
		}
		public virtual bool isTextArea(object o)
		{
			return o is AWTTextArea;
		}
		public virtual bool isCombobox(object o)
		{
			return o is AWTChoice;
		}
		public virtual bool isSubfile(object o)
		{
			return o is AWTSubfile;
		}
		public virtual bool isTabControl(object o)
		{
			return o is AWTTabControl;
		}
		public virtual void repaintComponent(IComponent c)
		{
		}
		public virtual IColorConstants getColorConstants()
		{
			if (colorConstants == null) colorConstants = new AWTColorConstants();
			return colorConstants;
		}
		public virtual int getColor(int r, int g, int b)
		{
			// getRGB packs alpha 255 with the channels, so (255, 0, 0) gives 0xFFFF0000, which is
			// -65536 as an int; values outside 0..255 make the Color constructor throw.
			return new java.awt.Color(r, g, b).getRGB();
		}
		public virtual int getColor(int systemColor)
		{
			return AWTColors.mapColor(systemColor);
		}
		public virtual int getDisplayWidth()
		{
			// Both display-size queries report 0 instead of a measured screen size.
			return 0;
		}
		public virtual int getDisplayHeight()
		{
			return 0;
		}
		public virtual IFont getFont(string a, int b, int c)
		{
			return new AWTFont(a, b, c);
		}
		public virtual IKeyCodes getKeyCodes()
		{
			return keyCodes;
		}
		public virtual IKeyEvent getKeyEvent(object source, int id, long when, int modifiers, int keyCode, char keyChar)
		{
			return new AWTKeyEvent(source, id, when, modifiers, keyCode, keyChar);
		}
		public virtual void setFontBold(IComponent comp, int value)
		{
			((IFont)comp.getIFont()).setGXBold(value);
			// The same font object, already changed above, is handed back so that the component's
			// setIFont runs with the new values; the other font setters follow this pattern.
			comp.setIFont(comp.getIFont());
		}
		public virtual void setFontItalic(IComponent comp, int value)
		{
			((IFont)comp.getIFont()).setGXItalic(value);
			comp.setIFont(comp.getIFont());
		}
		public virtual void setFontName(IComponent comp, string value)
		{
			((IFont)comp.getIFont()).setGXName(value);
			comp.setIFont(comp.getIFont());
		}
		public virtual void setFontSize(IComponent comp, int value)
		{
			((IFont)comp.getIFont()).setGXSize(value);
			comp.setIFont(comp.getIFont());
		}
		public virtual void setFontUnderline(IComponent comp, int value)
		{
			((IFont)comp.getIFont()).setGXUnderline(value);
			comp.setIFont(comp.getIFont());
		}
		public virtual void setFontStrikethru(IComponent comp, int value)
		{
			((IFont)comp.getIFont()).setGXStrikethru(value);
			comp.setIFont(comp.getIFont());
		}
		public virtual int getFontWidth(IFont font)
		{
			// The sample holds 63 characters (0 to 9, a second 0 and both alphabets), so the
			// result is an average character width truncated to whole pixels; for example, a total
			// width of 441 gives 7.
			string iteratorstring = "01234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
			return java.awt.Toolkit.getDefaultToolkit().getFontMetrics((java.awt.Font) font.getUIPeer()).stringWidth(iteratorstring) / iteratorstring.Length;
		}
		public virtual int getFontHeight(com.elderen.ui.GXPanel panel, IFont font)
		{
			// The panel plays no part; the height comes from the font metrics alone.
			return (getFontHeight(font));
		}
		public virtual int getFontHeight(IFont font)
		{
			// getHeight is ascent plus descent plus leading, the font's full line spacing.
			return java.awt.Toolkit.getDefaultToolkit().getFontMetrics((java.awt.Font) font.getUIPeer()).getHeight();
		}
		public virtual void loopEvents(com.elderen.ui.GXWorkpanel src)
		{
		}
		public virtual bool isNativeModal()
		{
			return false;
		}
		public virtual IActionEvent getActionEvent(object source, int action, string desc)
		{
			return new AWTActionEvent(source, action, desc);
		}
		public virtual IItemEvent getItemEvent(object source)
		{
			return new AWTItemEvent(source);
		}
		public virtual int getDialogBox(object panel, string title, string text, string msg1, string msg2, int defaultv)
		{
			java.awt.Frame frame;
			bool fromFrame = false;
			// Both messages go through removeMnemonicKey before display; msg2 may be null and is
			// then left as it is.
			msg1 = PrivateUtilities.removeMnemonicKey(msg1);
			if (msg2 != null)
			{
				msg2 = PrivateUtilities.removeMnemonicKey(msg2);
			}
			if (panel is java.awt.Component)
			{
				// A component passes its enclosing frame as the owner, which is null when the
				// component sits in no frame.
				frame = getFrame((java.awt.Component) panel);
			}
			else
			{
				java.awt.Dimension screenSize = java.awt.Toolkit.getDefaultToolkit().getScreenSize();
				frame = new java.awt.Frame();
				// Without a component, a temporary owner frame is made with its top-left corner at
				// the screen centre, for example (960, 540) on a 1920-by-1080 screen.
				frame.setLocation(screenSize.width / 2, screenSize.height / 2);
				fromFrame = true;
			}
			GXDialogBox section = new GXDialogBox(frame, title, text, msg1, msg2, defaultv);
			if (fromFrame)
			{
				// The temporary frame is disposed after GXDialogBox's constructor returns and
				// before the result is read; a frame found from a component is left alone.
				frame.dispose();
			}
			return section.getResult();
		}
		public virtual bool isParentVisible(IComponent c)
		{
			java.awt.Frame frame = getFrame((java.awt.Component) c.getUIPeer());
			// True only when an enclosing frame exists and is currently shown.
			return frame != null && frame.isVisible();
		}
		/// <summary>
		/// Walks up getParent from c until it finds a Frame; reaching a component with no parent
		/// gives null.
		/// </summary>
		public static java.awt.Frame getFrame(java.awt.Component c)
		{
			if (c is java.awt.Frame) return (java.awt.Frame) c;
			while (true)
			{
				if (c is java.awt.Frame) return (java.awt.Frame) c;
				java.awt.Container p = c.getParent();
				c = p;
				if (p == null) break;
			}
			return null;
		}
		/// <summary>
		/// Reads the named image file for component c; a blank name gives no image, and so does a
		/// file that is missing.
		/// </summary>
		public static java.awt.Image getImage(string imageFile, java.awt.Component c)
		{
			if (imageFile == null || imageFile.Trim().Length == 0) return null;
			return loadBitmap(imageFile.Trim());
		}
		/// <summary>
		/// The whole stream is read and decoded by the toolkit (bmp, gif, jpeg, png).
		/// </summary>
		private static java.awt.Image loadBitmap(java.io.InputStream stream)
		{
			System.IO.MemoryStream bytes = new System.IO.MemoryStream();
			sbyte[] buffer = new sbyte[4096];
			int n;
			// A return of 0 or -1 ends the loop, -1 meaning end of stream; the bytes read are
			// copied one at a time into the memory stream.
			while ((n = stream.read(buffer)) > 0)
				for (int i = 0; i < n; i++) bytes.WriteByte((byte)buffer[i]);
			stream.close();
			// The byte array is reinterpreted through an object cast as the sbyte array the
			// toolkit expects, which the runtime allows between these two array types.
			return java.awt.Toolkit.getDefaultToolkit().createImage((sbyte[])(object)bytes.ToArray());
		}
		private static java.awt.Image loadBitmap(string sfile)
		{
			try
			{
				// The file stream is wrapped in a 4096-byte buffered stream and handed to the
				// stream overload, which reads and closes it.
				return loadBitmap((java.io.InputStream) new java.io.BufferedInputStream(new java.io.FileInputStream(sfile), 4096));
			}
			catch (java.io.FileNotFoundException)
			{
				// Besides returning null, the method writes the missing file's path to standard
				// error; other I/O errors are not caught here.
				java.lang.System.err.println(new java.lang.StringBuffer().append("image not found: ").append(sfile).ToString());
				return null;
			}
		}
		/// <summary>
		/// Paints a check-box cell: the w-by-h area is filled with the background, then a
		/// width-by-height box is drawn centred across w and ymargin below y. The box has grey top
		/// and left edges with a dark-grey inner line and light-grey right and bottom edges, which
		/// gives it a sunken look.
		/// </summary>
		public static void drawCheckBoxValue(bool selected, java.awt.Color foreGround, java.awt.Color backGround, java.awt.Graphics rGraphics, int x, int y, int w, int h, int width, int height, int ymargin, int clickMargin)
		{
			((java.awt.Graphics) rGraphics).setColor(backGround);
			rGraphics.fillRect(x, y, w, h);
			((java.awt.Graphics) rGraphics).setColor(java.awt.Color.black);
			// For example, w = 20 and width = 13 give delta = 3; odd leftovers are truncated, so
			// the box sits half a pixel left of true centre.
			int delta = (w - width) / 2;
			((java.awt.Graphics) rGraphics).setColor(java.awt.Color.gray);
			((java.awt.Graphics) rGraphics).drawLine(x + delta, y + ymargin, x + delta + width, y + ymargin);
			rGraphics.drawLine(x + delta, y + ymargin, x + delta, y + ymargin + height);
			((java.awt.Graphics) rGraphics).setColor(java.awt.Color.darkGray);
			((java.awt.Graphics) rGraphics).drawLine(x + delta + 1, y + ymargin + 1, x + delta + 1, y + ymargin + height - 1);
			rGraphics.drawLine(x + delta + 1, y + ymargin + 1, x + delta + width - 1, y + ymargin + 1);
			((java.awt.Graphics) rGraphics).setColor(java.awt.Color.lightGray);
			((java.awt.Graphics) rGraphics).drawLine(x + delta + width, y + ymargin + 1, x + delta + width, y + ymargin + height);
			rGraphics.drawLine(x + delta + 1, y + ymargin + height, x + delta + width, y + ymargin + height);
			((java.awt.Graphics) rGraphics).setColor(foreGround);
			if (selected)
			{
				// The tick is 7 columns of 3-pixel vertical strokes, starting clickMargin pixels
				// right of the box edge: y0 moves down the screen from ymargin+5 to +7 over the
				// first 3 columns, then back up to +3 over the next 4.
				int y0 = y + ymargin + 4;
				int i = x + delta + clickMargin;
				for (; i < x + delta + clickMargin + 3; i++)
				{
					y0 += 1;
					((java.awt.Graphics) rGraphics).drawLine(i, y0, i, y0 + 2);
				}
				for (; i < x + delta + clickMargin + 7; i++)
				{
					y0 += -1;
					((java.awt.Graphics) rGraphics).drawLine(i, y0, i, y0 + 2);
				}
			}
		}

        public virtual string[] gxselmulfiles(string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
		{
			return AWTCommonDialogs.gxselmulfiles(initialPath, extensions, caption, buttonCaption, buttonsType);
		}
		public virtual void gxnewfile(string[] output, string initialPath, string defaultName, string extensions, string caption)
		{
			AWTCommonDialogs.gxnewfile(output, initialPath, defaultName, extensions, caption);
		}

        public virtual int gxselfile(string[] output, string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
		{
			AWTCommonDialogs.gxselfile(output, initialPath, extensions, caption, buttonCaption, buttonsType);
			// Returns 1 whatever AWTCommonDialogs does; gxseldir, gxselfont and gxselcolor do the
			// same.
			return 1;
		}

        public virtual void gxselpict(string[] output, string initialPath, string extensions, string caption, string buttonCaption)
		{
			AWTCommonDialogs.gxselpict(output, initialPath, extensions, caption, buttonCaption);
		}
		public virtual void gxselprn(string[] output)
		{
			AWTCommonDialogs.gxselprn(output);
		}
		public virtual int gxseldir(string[] output, string defaultPath, string caption)
		{
			AWTCommonDialogs.gxseldir(output, defaultPath, caption);
			return 1;
		}
		public virtual int gxselfont(string[] output, double[] size, string[] style)
		{
			AWTCommonDialogs.gxselfont(output, size, style);
			return 1;
		}
		public virtual int gxselcolor(int[] output, int defaultValue)
		{
			AWTCommonDialogs.gxselcolor(output, defaultValue);
			return 1;
		}
		public virtual double gxcalculate()
		{
			return AWTCommonDialogs.gxcalculate();
		}
		public virtual ITabPage getTabPage(ITabControl tab, com.elderen.ui.GXPanel panel, string title, int w, int h)
		{
			// The tab control argument is not used; the page is built from the panel, title and
			// size alone.
			return new AWTTabPage(panel, title, w, h);
		}
		public virtual bool isEventDispatchThread(object o)
		{
			// Returns true for any object, including null.
			return true;
		}
		public virtual com.elderen.ui.wpasswordprompter promptPassword(int handle)
		{
			// The prompter runs with two one-element arrays that start empty; only the prompter is
			// returned, not those arrays.
			com.elderen.ui.wpasswordprompter prompter = new com.elderen.ui.wpasswordprompter(handle);
			string[] firstParm = new string[1];
			firstParm[0] = "";
			string[] secondParm = new string[1];
			secondParm[0] = "";
			prompter.execute(firstParm, secondParm);
			return prompter;
		}
		public virtual void disableMDIClose()
		{
		}
		public virtual void disableMDIMaximizeButton()
		{
		}
		public virtual void disableMDIMinimizeButton()
		{
		}
		public virtual IMDIFrame getMDIFrame()
		{
			// No MDI frame exists in this factory; callers get null, and the MDI button methods
			// above do nothing.
			return null;
		}
		public virtual bool isObjectOpened(string objectName)
		{
			return false;
		}
		public virtual bool objectSetFocus(string objectName)
		{
			return false;
		}
		public virtual void initializeStatusBar(IPanel iPanel, bool isMdi, com.elderen.ui.GXWorkpanel wkp)
		{
		}
		public virtual void processPaintMessages()
		{
		}
		public AWTUIFactory()
		{
		}
		[JavaFlags(4227077)][JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		/// <summary>
		/// Opens the given URL's stream when run; the result comes back as a plain object holding
		/// the InputStream, and any malformed-URL or I/O exception passes to the caller of run.
		/// </summary>
		[JavaInterfaces("1;com/elderen/RunnableThrows;")][Inner][JavaFlags(32)]public class UrlStreamOpener : RunnableThrows
		{
			[JavaFlags(16)]public readonly string url;
			[JavaThrownExceptions("1;java/lang/Exception;")]public virtual object run()
			{
				return new java.net.URL(url).openStream();
			}

			public UrlStreamOpener(string url)
			{
				this.url = url;
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
