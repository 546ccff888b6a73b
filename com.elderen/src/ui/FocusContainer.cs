/*
 * Keeps two independent focus flags, one for a subfile and one for a component. Both start false,
 * and hasFocus reports true while either is set, so clearing one flag still leaves focus reported
 * if the other remains set.
 */
using System;
using com.ms.vjsharp.lang;
namespace com.elderen.ui{
public class FocusContainer{

private bool focusInSubfile;
private bool focusInComponent;

public virtual bool hasFocus(){
	return (focusInSubfile || focusInComponent);
}

public virtual void  setSubfileFocus(bool value){
	focusInSubfile = value;
}

public virtual void  setComponentFocus(bool value){
	focusInComponent = value;
}

public FocusContainer(){
	focusInSubfile = false;
	focusInComponent = false;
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
