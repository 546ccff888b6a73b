/*
 * Holds a list of subfile elements and moves it through parameter packers. readData clears the
 * list, reads a count, then asks the IGetSubfileElement source for one fresh element per item,
 * passing this server's id, and fills each from the unpacker. writeData writes the count followed
 * by each element. addElement stamps every element with its list index.
 */
using System;
using com.elderen.util;
using com.ms.vjsharp.lang;
using java.util;
namespace com.elderen.ui{
public sealed class GXSubfileServer{

public java.util.Vector subfData;
public IGetSubfileElement subfile;
public int id;

public GXSubfileServer(IGetSubfileElement subfile, int id){
	subfData = new Vector
	();
	subfData = new Vector
	();
	this.subfile = subfile;
	this.id = id;
}

public void  startLoad(){
	subfData.removeAllElements();
}

public void  endLoad(){
}

public void  endLoad(GXSubfileElement newElement){
}

public int  getItemCount(){
	return subfData.size();
}

public void  readData(GXParameterUnpacker gxu){
	startLoad();
	// The count comes first in the stream, in the same order writeData produces: count, then each
	// element.
	int nItems = (int) gxu.readInt();
	for (int i = 0; i < nItems; i++)
	{
		GXSubfileElement ele = subfile.getSubfileElement(id);
		ele.getData(gxu);
		addElement(ele);
	}
}

public void  writeData(GXParameterPacker gxp){
	gxp.writeInt(subfData.size());
	for (int i = 0; i < subfData.size(); i++)
		((GXSubfileElement) subfData.elementAt(i)).sendData(gxp);
}

public void  addElement(GXSubfileElement element){
	// The reference is the index the element is about to occupy; after startLoad the first element
	// gets 0, the next 1, and so on, so getElementAt(reference) returns it.
	element.setReference(subfData.size());
	subfData.addElement(element);
}

public GXSubfileElement getElementAt(int idx){
	return (GXSubfileElement) subfData.elementAt(idx);
}

public System.Object MemberwiseClone(){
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
