/*
 * Manages a set of pages in one of two modes. With hideTabs, the pages are stacked panels inside
 * one panel and only the active one is visible. Otherwise a factory tab control holds the pages.
 * Key events go to the workpanel, Ctrl+PageUp and Ctrl+PageDown cycle the pages, and item events
 * are rebroadcast to the registered listeners. Pages are numbered from 1, and adding the first
 * page activates it.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using java.awt;
using java.util;
namespace com.elderen.ui{
public class GXTabControl : IKeyListener, IItemListener{

private System.String tag;
private int activePage;
private int pageCount;
private com.elderen.uifactory.ITabControl tabControl;
private GXWorkpanel wkp;
private int tabWidth;
private int tabHeight;
private IPanel panel;
private java.util.Vector vecTabs;
private java.util.Vector vecPages;
private bool hideTabs;
private java.util.Vector itemEventListeners;

public virtual System.Object getUIPeer(){
	if (hideTabs)
		return panel.getUIPeer();
	else
		return tabControl.getUIPeer();
}

public GXTabControl(GXWorkpanel wkp, GXPanel gxPanel, int x, int y, int w, int h, int back, int fore, int lines, int border, int style, bool hideTabs){
	tag = "";
	// Page numbers are 1-based; vecTabs and vecPages are indexed with page - 1.
	activePage = 1;
	pageCount = 0;
	itemEventListeners = new Vector
	();
	// Each mode creates only its own structures: panel and vecTabs with hidden tabs, tabControl
	// and vecPages otherwise. The other mode's fields stay null.
	if (hideTabs)
	{
		panel = UIFactory.getPanel();
		if (UIFactory.isSWT())
			((IInitializable) panel).initialize(gxPanel.getIPanel().getUIPeer());
		gxPanel.add((IComponent) panel, x, y, w, h);
		vecTabs = new java.util.Vector
		();
	}
	else
	{
		tabControl = UIFactory.getTabControl(gxPanel, x, y, w, h, lines, border, style, true);
		tabControl.addItemListener(this);
		gxPanel.add((IComponent) tabControl, x, y, w, h);
		vecPages = new java.util.Vector
		();
		tabControl.addKeyListener(this);
	}
	this.wkp = wkp;
	this.hideTabs = hideTabs;
	tabWidth = w;
	tabHeight = h;
}

public virtual int getActivePage(){
	if (hideTabs)
		return activePage;
	else
		return tabControl.getActivePage();
}

public virtual void  setActivePage(int activePage){
	bool showedAbove = false;
	if (hideTabs)
	{
		// With hidden tabs, an item event fires only when there is more than one page and the
		// target page is not already visible. For example, going from page 1 to a hidden page 2
		// fires it, while reselecting the visible page does not. The old page is hidden before the
		// target is shown.
		showedAbove = !(pageCount == 1 || ((IPanel) vecTabs.elementAt(activePage - 1)).isVisible());
		((IPanel) vecTabs.elementAt(this.activePage - 1)).setVisible(false);
		((IPanel) vecTabs.elementAt(activePage - 1)).setVisible(true);
	}
	else
	{
		wkp.setReentrantEvents(true);
		tabControl.setActivePage(activePage);
		wkp.setReentrantEvents(false);
	}
	// activePage is updated only here, because the hidden-tab branch uses the old value to hide
	// the previous page.
	this.activePage = activePage;
	if (showedAbove)
	{
		wkp.setReentrantEvents(true);
		itemStateChanged(UIFactory.getItemEvent(this));
		wkp.setReentrantEvents(false);
	}
	if (pageCount > 1)
		wkp.executeFocusFirst = false;
}

public virtual sbyte getPageCount(){
	return (sbyte) pageCount;
}

public virtual System.String getTag(){
	return tag;
}

public virtual void  setTag(System.String tag){
	this.tag = tag;
}

public virtual com.elderen.uifactory.ITabPage getPage(int page){
	// Hidden-tab mode keeps no ITabPage objects, so null is returned.
	if (hideTabs)
		return null;
	else
		return (com.elderen.uifactory.ITabPage) vecPages.elementAt(page - 1);
}

public virtual void  addTabPage(GXTabPage tabPage, System.String title, int w, int h){
	// In hidden mode, the page panel is added to the shared panel, hidden and sized to the full
	// control; setActivePage makes it visible.
	if (hideTabs)
	{
		((IContainer) panel).add((IComponent) tabPage.getGXPanel().getIPanel(), BorderLayout.CENTER);
		tabPage.getGXPanel().getIPanel().setVisible(false);
		tabPage.getGXPanel().getIPanel().setBounds(0, 0, tabWidth, tabHeight);
		vecTabs.addElement(tabPage.getGXPanel().getIPanel());
	}
	else
	{
		// The control takes the colors of the page being added, so the most recently added page
		// sets them.
		tabControl.setIBackground(tabPage.getIBackground());
		tabControl.setIForeground(tabPage.getIForeground());
		com.elderen.uifactory.ITabPage page = UIFactory.getTabPage(tabControl, tabPage.getGXPanel(), title, w, h);
		tabControl.add(page);
		vecPages.addElement(page);
	}
	// In both modes, this object and the workpanel listen for keys on the page panel. The panel is
	// told its control and its 1-based number; for example, the third page added gets 3.
	tabPage.getGXPanel().addKeyListener(this);
	tabPage.getGXPanel().addKeyListener(wkp);
	pageCount++;
	tabPage.getGXPanel().setTabControl(this);
	tabPage.getGXPanel().setTabPage(pageCount);
	// Only the first page is activated automatically; later pages stay hidden until selected.
	if (pageCount == 1)
		setActivePage(1);
}

public virtual void  keyPressed(IKeyEvent e){
	// The workpanel sees every key press first, and presses that come from a button are then
	// consumed.
	wkp.keyPressed(e);
	if (UIFactory.isButton(e.getSource()))
		e.consume();
}

public virtual void  keyReleased(IKeyEvent e){
	// Only unconsumed control-key releases switch pages, and they wrap around. With 4 pages,
	// Ctrl+PageDown on page 4 goes to page 1, and Ctrl+PageUp on page 1 goes to page 4.
	if (e.isControlDown() && !e.isConsumed())
	{
		if (UIFactory.getKeyCodes().isCtrlPageDown(e.getKeyCode()))
		{
			if (getActivePage() == getPageCount())
				setActivePage(1);
			else
				setActivePage(getActivePage() + 1);
			e.consume();
		}
		if (UIFactory.getKeyCodes().isCtrlPageUp(e.getKeyCode()))
		{
			if (getActivePage() == 1)
				setActivePage(getPageCount());
			else
				setActivePage(getActivePage() - 1);
			e.consume();
		}
	}
}

public virtual void  keyTyped(IKeyEvent e){
}

public virtual bool isEventSource(System.Object o){
	// In hidden mode only this object counts as the source; otherwise o is compared with the tab
	// control's UI peer.
	if (hideTabs)
		return (o == this);
	else
		return o.Equals(tabControl.getUIPeer());
}

public virtual void  addItemListener(IItemListener listener){
	itemEventListeners.addElement(listener);
}

public virtual void  itemStateChanged(IItemEvent ex){
	// Listeners are called in registration order, and a listener registered twice is called twice.
	Enumeration listeners = itemEventListeners.elements();
	while (listeners.hasMoreElements())
	{
		((IItemListener) listeners.nextElement()).itemStateChanged(ex);
	}
}

public virtual com.elderen.uifactory.ITabControl getTabControl(){
	return tabControl;
}

public virtual bool getHideTabs(){
	return hideTabs;
}

/// <summary>
/// Resizes the tab control and then each page to the new width, keeping the stored height.
/// </summary>
public virtual void  setWidth(int w){
	tabWidth = w;
	tabControl.setSize(tabWidth, tabHeight);
	for (int i = 1; i <= getPageCount(); i++)
		getPage(i).setSize(tabWidth, tabHeight);
}

public virtual int getWidth(){
	return tabWidth;
}

public virtual void  setHeight(int h){
	tabHeight = h;
	tabControl.setSize(tabWidth, tabHeight);
	for (int i = 1; i <= getPageCount(); i++)
		getPage(i).setSize(tabWidth, tabHeight);
}

public virtual int getHeight(){
	return tabHeight;
}

public virtual System.Object MemberwiseClone(){
	unchecked{
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}

public override System.String ToString()
{
	return ObjectImpl.jloToString(this);
}
}
}
