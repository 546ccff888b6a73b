/*
 * Represents one row and column cell of a subfile as a focusable control. requestFocus passes the
 * stored coordinates to the subfile's setFocus. The other control methods do nothing or return
 * fixed answers, so a cell is always traversable, enabled and visible, and it has no UI peer.
 */
using System;
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
namespace com.elderen.ui{
public class GXSubfileCell : IFocusableControl{

public GXSubfileBase subfile;
public int row;
public int col;

public GXSubfileCell(GXSubfileBase subfile, int row, int col){
	this.subfile = subfile;
	this.row = row;
	this.col = col;
}

public virtual void  requestFocus(){
	subfile.setFocus(row, col);
}

public virtual void  setFocusTraversable(bool value){
}

public virtual void  setEnabled(bool value){
}

public virtual System.Object getUIPeer(){
	return null;
}

public virtual void  addMouseListener(IMouseListener ml){
}

public virtual bool isFocusTraversable(){
	return true;
}

public virtual bool isEnabled(){
	return true;
}

public virtual bool isVisible(){
	return true;
}

/// <summary>
/// Returns true for any object, so every event source matches this cell.
/// </summary>
public virtual bool isEventSource(System.Object source){
	return true;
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
