/*
 * Stores a page's title, position, size and colors, then creates a panel of that size wrapped in a
 * GXPanel; under SWT the panel is initialized with the tab control's peer. The page registers
 * itself with the tab control as the last step, because addTabPage reads its GXPanel and colors,
 * which must already be set.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
namespace com.elderen.ui{
public class GXTabPage{

private GXPanel panel;
public System.String title;
public int x;
public int y;
public int w;
public int h;
public int fore;
public int back;

public GXTabPage(GXTabControl tabControl, System.String title, int x, int y, int w, int h, int back, int fore, int border, int style){
	this.title = title;
	this.x = x;
	this.y = y;
	this.w = w;
	this.h = h;
	this.fore = fore;
	this.back = back;
	IPanel panel = UIFactory.getPanel();
	if (UIFactory.isSWT())
		((IInitializable) panel).initialize(tabControl.getUIPeer());
	panel.setSize(w, h);
	this.panel = new GXPanel(panel, 0, 0, w, h);
	tabControl.addTabPage(this, title, w, h);
}

public virtual int getIForeground(){
	return fore;
}

public virtual int getIBackground(){
	return back;
}

public virtual void  setActive(){
}

public virtual GXPanel getGXPanel(){
	return panel;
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
