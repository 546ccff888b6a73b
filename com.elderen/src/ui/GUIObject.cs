/*
 * Wraps one GXComponent control and its IComponent widget so form code can drive a field through a
 * single typed object. Layout goes through the owning GXPanel, while colors, fonts, visibility and
 * enablement go to the component, and values and captions go to the control. The full constructor
 * places the component on the panel, copies the panel's key listeners, applies colors, font, focus
 * and cursor, and then calls the subclass's Clear. Context-menu items added here report back
 * through actionPerformed. Subclasses extend actionPerformed to open a calculator or calendar and
 * hand every other item to the registered IContextMenuListener. refreshOnChange wires item or text
 * changes in the field to a subfile refresh.
 */
using com.elderen.uifactory;
using System;
using System.Runtime.CompilerServices;

using com.ms.lang;
using com.ms.win32;
using com.ms.wfc.ui;
using com.ms.wfc.data;
using com.ms.wfc.util;
using com.ms.wfc.io;
using com.ms.wfc.html;

using com.elderen;
using com.elderen.common;
using com.elderen.db;
using com.elderen.reports;
using com.elderen.diagnostics;

using EldeRen.Utils;
namespace com.elderen.ui
{
public abstract partial class GUIObject : System.ICloneable, IFocusableControl, IGetPanel, IActionListener, IMouseListener
{
	/// <summary>
	/// Container that the geometry methods use. The one-argument constructor leaves it null, so
	/// setPanel must be called before setTop, getWidth and the other geometry methods.
	/// </summary>
	private GXPanel panel;
	/// <summary>
	/// Last background passed to setIBackground, including the int.MaxValue marker for inheriting
	/// the parent color. setICondBackground(false, c) restores the color from this value.
	/// </summary>
	private int lstBackground = UIFactory.getColor(255, 255, 255);
	/// <summary>
	/// Last foreground passed to setIForeground, used by setICondForeground(false, c) to undo a
	/// conditional color.
	/// </summary>
	private int lstForeground = UIFactory.getColor(0, 0, 0);
	private String p_Tag = "";
	private String cursor = "";
	/// <summary>
	/// control holds the value-level wrapper, and component holds the widget taken from it once at
	/// construction. Methods use control for data and captions and component for appearance and
	/// events.
	/// </summary>
	protected internal GXComponent control;
	protected internal com.elderen.uifactory.IComponent component;
	/// <summary>
	/// Bounds given to the full constructor, or all zeros from the one-argument constructor.
	/// Numeric subclasses pass these bounds to Calculator.showCalculator.
	/// </summary>
	protected internal RectangleReal originalBounds;
	/// <summary>
	/// Optional companion button whose state follows this object's setEnabled(bool) and
	/// setVisible(int).
	/// </summary>
	private IGXButton prompt = null;
	/// <summary>
	/// Receives context-menu item names in actionPerformed. While it is null, those items do
	/// nothing here.
	/// </summary>
	private IContextMenuListener contextHandler = null;

	/// <summary>
	/// Resets the control to its type's empty value. Both constructors call it, so a subclass
	/// override runs before that subclass's own constructor body.
	/// </summary>
	public abstract void Clear();

	/// <summary>
	/// Factory used by MemberwiseClone so each subclass produces its own type around a copied
	/// control.
	/// </summary>
	public abstract GUIObject getNewInstance(GXComponent control);

	/// <summary>
	/// Hides object.MemberwiseClone and builds the copy through getNewInstance with control.copy().
	/// That path uses the one-argument constructor, so the new instance runs Clear, has no panel,
	/// and has originalBounds assigned from this instance instead of zeros. Colors and cursor are
	/// copied afterwards, but tag, prompt and context handler are not.
	/// </summary>
	public virtual Object MemberwiseClone()
	{
		GUIObject clone = getNewInstance((GXComponent) ((GXComponent) control.copy()));
		clone.setIForeground(component.getIForeground());
		clone.setIBackground(component.getIBackground());
		clone.getGXComponent().setGXCursor(getGXCursor());
		clone.originalBounds = originalBounds;
		return clone;
	}

	/// <summary>
	/// Minimal constructor for an object not yet placed on a panel. Bounds are zero, and colors,
	/// font and focus stay as the component already has them.
	/// </summary>
	public GUIObject(GXComponent control)
	{
		this.control = control;
		this.component = control.getIComponent();
		originalBounds = new RectangleReal(0, 0, 0, 0);
		Clear();
	}

	/// <summary>
	/// Foreground and background use int.MaxValue as a marker. A foreground of MaxValue leaves the
	/// component's color alone, and a background of MaxValue makes the component take its parent's
	/// background.
	/// </summary>
	public GUIObject(GXComponent control, GXPanel panel, int x, int y, int w, int h, int background, int foreground, IFont font, bool enabled, String cursor)
	{
		this.control = control;
		this.panel = panel;
		this.component = control.getIComponent();
		originalBounds = new RectangleReal(x, y, w, h);

		if (panel != null)
		{
			// Radio buttons are not added to the panel here, but they still receive the panel's
			// key listeners below.
			if (!(control is IGXRadioButton))
			{
				panel.add(component, x, y, w, h);
			}
			// Each key listener already registered on the panel is attached to the new component,
			// so keyboard handling reaches it too.
			java.util.Enumeration e = panel.getKeyListeners();
			while (e.hasMoreElements())
			{
				component.addKeyListener((IKeyListener) e.nextElement());
			}
		}
		// When the developer menu is on and the client language is "jap", any supplied font is
		// replaced by a 10-point MS Mincho font.
		if (ApplicationContext.getInstance().isDeveloperMenu() && Application.getClientPreferences().getLANGUAGE().Equals("jap"))
		{
			if (font != null)
				font.disposePeer();
			font = UIFactory.getFont("MS Mincho", 0, 10);
		}
		if (foreground != System.Int32.MaxValue)
		{
			setIForeground(foreground);
		}
		if (font != null)
		{
			component.setIFont(font);
		}
		if (font != null)
			font.disposePeer();
		setIBackground(background);
		// When is14orGreater holds, the component is always made focus-traversable. Otherwise it
		// is traversable unless UIFactory.isManagingFocus is set, and setFocusTraversable follows
		// the same rule.
		if (com.elderen.platform.NativeFunctions.is14orGreater())
			component.setFocusTraversable(true);
		else
			component.setFocusTraversable(!UIFactory.isManagingFocus);
		component.setEnabled(enabled);
		control.setGXCursor(cursor);
		// Runs last so the subclass's empty value is set after the control is fully configured.
		Clear();
	}

	/// <summary>
	/// Requires a panel and shows that panel's underlying IPanel.
	/// </summary>
	public virtual void setContainerVisible()
	{
		panel.getIPanel().setVisible(true);
	}

	public virtual IFocusableControl getFocusableControl()
	{
		return component;
	}
	public virtual bool isFocusTraversable()
	{
		return component.isFocusTraversable();
	}
	public virtual void setFocusTraversable(bool ft)
	{
		if (com.elderen.platform.NativeFunctions.is14orGreater())
			component.setFocusTraversable(true);
		else
			component.setFocusTraversable(ft);
	}

	public virtual void setPanel(GXPanel panel)
	{
		this.panel = panel;
	}
	public virtual GXPanel getPanel()
	{
		return panel;
	}

	public virtual void onFocusLost()
	{
		control.onFocusLost();
	}

	public virtual object getUIPeer()
	{
		return component.getUIPeer();
	}

	public virtual void addActionListener(IActionListener listener)
	{
		control.addActionListener(listener);
	}

	public virtual void addFocusListener(IFocusListener listener)
	{
		control.addFocusListener(listener);
	}

	/// <summary>
	/// Registers on the component itself, which lets setupCalendar receive clicks in this object's
	/// mouseClicked.
	/// </summary>
	public virtual void addMouseListener(IMouseListener listener)
	{
		control.getIComponent().addMouseListener(listener);
	}

	public virtual int getIForeground()
	{
		return component.getIForeground();
	}
	public virtual int getIBackground()
	{
		return component.getIBackground();
	}

	/// <summary>
	/// int.MaxValue switches an IFillParent component to fill-parent mode and copies the parent's
	/// current background. The marker itself is stored in lstBackground, so a later restore repeats
	/// this step.
	/// </summary>
	public virtual void setIBackground(int color)
	{
		if (color == int.MaxValue)
		{
			if (component is IFillParent)
				((IFillParent) component).setFillParent(true);
			component.setIBackground(component.getParentIBackground());
		}
		else
			component.setIBackground(color);
		lstBackground = color;
	}
	public virtual void setIForeground(int color)
	{
		lstForeground = color;
		component.setIForeground(color);
	}

	public virtual int getLastBackground()
	{
		return lstBackground;
	}
	public virtual int getLastForeground()
	{
		return lstForeground;
	}

	/// <summary>
	/// Changes only the displayed color and leaves lstBackground untouched, so
	/// setICondBackground(false, c) can still return to the earlier color.
	/// </summary>
	public virtual void setICondBackground(int c)
	{
		component.setIBackground(c);
	}
	public virtual void setICondForeground(int c)
	{
		component.setIForeground(c);
	}
	/// <summary>
	/// Example: after setIBackground(red), setICondBackground(true, yellow) shows yellow, and
	/// setICondBackground(false, yellow) goes back to red through setIBackground.
	/// </summary>
	public virtual void setICondBackground(bool cond, int c)
	{
		if (cond)
			component.setIBackground(c);
		else
			setIBackground(lstBackground);
	}
	/// <summary>
	/// Same pattern as setICondBackground, but it restores lstForeground when cond is false.
	/// </summary>
	public virtual void setICondForeground(bool cond, int c)
	{
		if (cond)
			component.setIForeground(c);
		else
			setIForeground(lstForeground);
	}

	public virtual void setIFont(IFont font)
	{
		component.setIFont(font);
	}

	public virtual bool isEventSource(object source)
	{
		return component.isEventSource(source);
	}
	public virtual String getGXCursor()
	{
		return control.getGXCursor();
	}

	public virtual com.elderen.uifactory.IComponent getIComponent()
	{
		return component;
	}
	public virtual GXComponent getGXComponent()
	{
		return control;
	}

	public virtual void requestFocus()
	{
		component.requestFocus();
	}
	/// <summary>
	/// Casts the handler, so any object that is not an IFocusListener fails at the cast.
	/// </summary>
	public virtual void addFocusListener(object eventHandler)
	{
		component.addFocusListener((IFocusListener) eventHandler);
	}
	/// <summary>
	/// Checkboxes are checked before item collections, and any other component ignores the
	/// listener.
	/// </summary>
	public virtual void addItemListener(IItemListener eventHandler)
	{
		if (component is ICheckbox)
			((ICheckbox) component).addItemListener(eventHandler);
		else if (component is IItemCollection)
			((IItemCollection) component).addItemListener(eventHandler);
	}

	/// <summary>
	/// Also enables or disables the prompt button when one is set.
	/// </summary>
	public virtual void setEnabled(bool enabled)
	{
		component.setEnabled(enabled);
		if (prompt != null)
			prompt.setEnabled(enabled);
	}
	/// <summary>
	/// A value of 1 enables the component and every other value disables it. The prompt button is
	/// not touched.
	/// </summary>
	public virtual void setEnabled(int enabled)
	{
		component.setEnabled(enabled == 1 ? ! false : ! true);
	}
	/// <summary>
	/// Returns 1 or 0, matching the integer form of setEnabled.
	/// </summary>
	public virtual sbyte getEnabled()
	{
		return component.isEnabled()?(sbyte) 1:(sbyte) 0;
	}
	public virtual bool isEnabled()
	{
		return component.isEnabled();
	}

	public virtual void setValue(long value)
	{
		control.setValue(value);
	}
	public virtual void setValue(java.math.BigDecimal value)
	{
		control.setValue(value);
	}
	public virtual void setValue(double value)
	{
		control.setValue(value);
	}

	public virtual void setValue(java.util.Date value)
	{
		control.setValue(value);
	}
	public virtual void setValue(String value)
	{
		control.setValue(value);
	}
	public virtual void setValue(bool value)
	{
		control.setValue(value);
	}

	/// <summary>
	/// Height, left, top and width are read and written through the panel's per-component layout,
	/// not through the component.
	/// </summary>
	public virtual void setHeight(int newheight)
	{
		panel.setComponentHeight(component, newheight);
	}
	public virtual int getHeight()
	{
		return panel.getComponentHeight(component);
	}

	public virtual void setLeft(int newleft)
	{
		panel.setComponentLeft(component, newleft);
	}
	public virtual int getLeft()
	{
		return panel.getComponentLeft(component);
	}

	public virtual void setTop(int newtop)
	{
		panel.setComponentTop(component, newtop);
	}
	public virtual int getTop()
	{
		return panel.getComponentTop(component);
	}

	public virtual void setWidth(int newwidth)
	{
		panel.setComponentWidth(component, newwidth);
	}
	public virtual int getWidth()
	{
		return panel.getComponentWidth(component);
	}

	/// <summary>
	/// Font setters pass the integer flag to UIFactory, and the getters read the component's
	/// current IFont.
	/// </summary>
	public virtual void setFontBold(int NewFontBold)
	{
		UIFactory.setFontBold(component, NewFontBold);
	}
	public virtual sbyte getFontBold()
	{
		return component.getIFont().getGXBold();
	}

	public virtual void setFontItalic(int NewFontItalic)
	{
		UIFactory.setFontItalic(component, NewFontItalic);
	}
	public virtual sbyte getFontItalic()
	{
		return component.getIFont().getGXItalic();
	}

	public virtual void setFontName(String NewFontName)
	{
		UIFactory.setFontName(component, NewFontName);
	}
	public virtual String getFontName()
	{
		return component.getIFont().getName();
	}

	/// <summary>
	/// A size of zero or less is rejected with a message on standard error, and the font is left
	/// unchanged.
	/// </summary>
	public virtual void setFontSize(int NewFontSize)
	{
		if (NewFontSize <= 0)
		{
			java.lang.System.err.println("Can't set font size to " + NewFontSize);
		}
		else
		{
			UIFactory.setFontSize(component, NewFontSize);
		}
	}
	public virtual sbyte getFontSize()
	{
		return (sbyte) component.getIFont().getGXSize();
	}

	public virtual void setFontUnderline(int FontUnderline)
	{
		UIFactory.setFontUnderline(component, FontUnderline);
	}
	public virtual sbyte getFontUnderline()
	{
		return component.getIFont().getGXUnderline();
	}

	public virtual void setFontStrikethru(int FontStrikethru)
	{
		UIFactory.setFontStrikethru(component, FontStrikethru);
	}
	public virtual sbyte getFontStrikethru()
	{
		return component.getIFont().getGXStrikethru();
	}

	public virtual void setCaption(String newcaption)
	{
		control.setCaption(newcaption);
	}
	public virtual String getCaption()
	{
		return control.getCaption();
	}

	public virtual void setFocus()
	{
		component.requestFocus();
	}

	public virtual void repaint()
	{
		component.repaint();
	}
	/// <summary>
	/// Does the same as repaint.
	/// </summary>
	public virtual void refresh()
	{
		component.repaint();
	}

	public virtual sbyte getVisible()
	{
		return component.isVisible()?(sbyte) 1:(sbyte) 0;
	}
	/// <summary>
	/// A value of 0 hides the component and any other value shows it. The prompt button receives
	/// the raw integer.
	/// </summary>
	public virtual void setVisible(int newvisible)
	{
		component.setVisible(newvisible == 0?false:true);
		if (prompt != null)
			prompt.setGXVisible(newvisible);
	}
	public virtual bool isVisible()
	{
		return component.isVisible();
	}

	public virtual void setTag(String value)
	{
		p_Tag = value;
	}
	public virtual String getTag()
	{
		return p_Tag;
	}

	/// <summary>
	/// Components that are not ITooltipable ignore the tooltip, and getTooltip returns an empty
	/// string for them.
	/// </summary>
	public virtual void setTooltip(String tooltip)
	{
		if (component is ITooltipable)
			((ITooltipable) component).setTooltip(tooltip);
	}
	public virtual String getTooltip()
	{
		if (component is ITooltipable)
			return ((ITooltipable) component).getTooltip();
		else
			return "";
	}

	/// <summary>
	/// Only controls implementing IGUIObjectDescription carry a description. For other controls the
	/// getter returns "" and the setter does nothing.
	/// </summary>
	public virtual String getDescription()
	{
		if (control is IGUIObjectDescription)
			return ((IGUIObjectDescription) control).getDescription();
		else
			return "";
	}
	public virtual void setDescription(String description)
	{
		if (control is IGUIObjectDescription)
			((IGUIObjectDescription) control).setDescription(description);
	}

	/// <summary>
	/// Only GXEdit controls can report invalid input, and every other control counts as valid.
	/// Subclasses override getInvalidMessage to supply the text.
	/// </summary>
	public virtual bool isValid()
	{
		if (control is GXEdit)
			return ((GXEdit) control).isValid();
		else
			return true;
	}
	public virtual String getInvalidMessage()
	{
		return "";
	}

	public virtual void setPrompt(IGXButton prompt)
	{
		this.prompt = prompt;
	}
	public virtual IGXButton getPrompt()
	{
		return prompt;
	}

	/// <summary>
	/// Applies only to IPasswordField components, and USE_CALENDAR wins over USE_VB_CALENDAR. The
	/// first adds a CALENDAR context item. The second cancels the context menu and listens for
	/// mouse clicks instead.
	/// </summary>
	public virtual void setupCalendar()
	{
		if (Application.getClientPreferences().getUSE_CALENDAR() && control.getIComponent() is IPasswordField)
		{
			addLocalizedContextAction("CALENDAR", "GXM_toolcalendar");
		}
		else if (Application.getClientPreferences().getUSE_VB_CALENDAR() && control.getIComponent() is IPasswordField )
		{
			((IPasswordField) control.getIComponent()).cancelContextMenu();
			addMouseListener(this);
		}
	}

	/// <summary>
	/// The mouse callbacks other than mouseClicked do nothing and exist to satisfy IMouseListener.
	/// </summary>
	public virtual void mouseEntered(IMouseEvent e)
	{
	}
	public virtual void mouseExited(IMouseEvent e)
	{
	}
	public virtual void mousePressed(IMouseEvent e)
	{
	}
	public virtual void mouseReleased(IMouseEvent e)
	{
	}
	public virtual void mouseWheel(IMouseEvent e)
	{
	}
	/// <summary>
	/// Opens the date prompt only in VB calendar mode, only for a GUIObjectDate on an
	/// IPasswordField, and only when the click is a popup trigger.
	/// </summary>
	public virtual void mouseClicked(IMouseEvent e)
	{
		if (Application.getClientPreferences().getUSE_VB_CALENDAR() && control.getIComponent() is IPasswordField && (this is GUIObjectDate) && e.isPopupTrigger())
			((GUIObjectDate) this).askValue();
	}

	/// <summary>
	/// Adds a CALCULATOR context item when the preference is on and the component is an
	/// IPasswordField. Subclasses that call this handle the item in their actionPerformed.
	/// </summary>
	public virtual void setupCalculator()
	{
		if (Application.getClientPreferences().getUSE_CALCULATOR() && control.getIComponent() is IPasswordField)
		{
			addLocalizedContextAction("CALCULATOR", "GXM_toolcalculator");
		}
	}

	/// <summary>
	/// Checkboxes and item collections get an ItemListener, and text areas get a TextListener, with
	/// GXEdit controls also flagged as refreshing on change. Other component types get no listener.
	/// </summary>
	public virtual void refreshOnChange(GXSubfile subfile)
	{
		GXSubfileFlow flow = subfile.getFlow();
		if (component is ICheckbox || component is IItemCollection)
		{
			IItemListener itemChanged = new ItemListener(this, subfile);
			if (component is ICheckbox)
				((ICheckbox) component).addItemListener(itemChanged);
			else if (component is IItemCollection)
				((IItemCollection) component).addItemListener(itemChanged);
		}
		if (component is ITextArea)
		{
			if (control is GXEdit)
				((GXEdit) control).setHasRefreshOnChange(true);
			ITextChangedListener textChanged = new TextListener(this, subfile);
			((ITextArea) component).addTextChangedListener(textChanged);
		}
	}
	/// <summary>
	/// Looks up the caption text in the client messages by key before adding the item.
	/// </summary>
	public virtual void addLocalizedContextAction(String action, String caption)
	{
		addContextAction(action, Application.getClientMessages().getMessage(caption));
	}
	/// <summary>
	/// The menu item's name is the action string, which actionPerformed later reads back to decide
	/// what to do. Adding BROWSE removes any CALCULATOR and CALENDAR items already in the menu.
	/// </summary>
	public virtual void addContextAction(String action, String caption)
	{
		if (component is IPopupMenuable)
		{
			IPopupMenu ctxtMenu = ((IPopupMenuable) component).getPopupMenu();
			IMenuItem item = UIFactory.getMenuItem(caption, action, "", 0, false, true, false, 0);
			ctxtMenu.add(item);
			item.addActionListener(this);
			if (action.Equals("BROWSE"))
			{
				ctxtMenu.removeItem("CALCULATOR");
				ctxtMenu.removeItem("CALENDAR");
			}
		}
	}

	/// <summary>
	/// Adds an item named BUTTON tied to the workpanel button. This object is not registered as
	/// that item's action listener.
	/// </summary>
	public virtual void addContextAction(GXWorkpanel wkp, IGXButton btn, String caption)
	{
		if (this.component is IPopupMenuable)
		{
			IPopupMenu ctxtMenu = ((IPopupMenuable) component).getPopupMenu();
			IMenuItem item = UIFactory.getMenuItem(caption, "BUTTON", "", 0, false, true, false, 0);
			ctxtMenu.add(wkp, btn, item);
		}
	}
	public virtual void setContextMenuListener(IContextMenuListener contextHandler)
	{
		this.contextHandler = contextHandler;
	}
	/// <summary>
	/// Replaces any earlier handler, because a single listener serves every context item of this
	/// object.
	/// </summary>
	public virtual void addContextAction(IContextMenuListener contextHandler, String action, String caption)
	{
		setContextMenuListener(contextHandler);
		addContextAction(action, caption);
	}

	public virtual void addContextSeparator()
	{
		if (component is IPopupMenuable)
			((IPopupMenuable) component).getPopupMenu().addSeparator();
	}

	/// <summary>
	/// Forwards the component and the clicked item's name, treating the event source as an
	/// IMenuItem. Subclasses check their own item names first and call this method for the rest.
	/// </summary>
	public virtual void actionPerformed(IActionEvent e)
	{
		if (contextHandler != null)
			contextHandler.contextItemDispatch(getIComponent(), ((IMenuItem) e.getSource()).getName());
	}

	/// <summary>
	/// Only GXEdit controls are disposed and dropped, and other controls are kept.
	/// </summary>
	public virtual void dispose()
	{
		if (control != null && control is GXEdit)
		{
			((GXEdit) control).dispose();
			control = null;
		}
	}

	/// <summary>
	/// Does nothing unless the component is an ITextArea.
	/// </summary>
	public virtual void suggestListBoxSetValue(EldeRen.Utils.GxStringCollection values)
	{
		if (component is ITextArea)
			((ITextArea) component).suggestListBoxSetValue(values);
	}

	/// <summary>
	/// Refreshes the subfile on any item state change, whatever the new state.
	/// </summary>
	public class ItemListener : IItemListener
	{
		private GUIObject owner;
		public readonly GXSubfile subfile;

		public ItemListener(GUIObject owner, GXSubfile subfile)
		{
			this.owner = owner;
			this.subfile = subfile;
		}

		public virtual void itemStateChanged(IItemEvent evt)
		{
			subfile.refreshWhileVariablesChange();
		}
	}

	/// <summary>
	/// Refreshes the subfile on every text change.
	/// </summary>
	public class TextListener : ITextChangedListener
	{
		private GUIObject owner;
		public readonly GXSubfile subfile;

		public TextListener(GUIObject owner, GXSubfile subfile)
		{
			this.owner = owner;
			this.subfile = subfile;
		}

		public virtual void onTextChanged(object source)
		{
			subfile.refreshWhileVariablesChange();
		}
	}
}
}
