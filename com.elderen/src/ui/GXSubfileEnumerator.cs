using com.elderen.util;
using com.ms.vjsharp.lang;
using java.util;
namespace com.elderen.ui{
public class GXSubfileEnumerator : Enumeration{

public FastVector vector;
public int count;

/// <summary>
/// Starts at -1 so the first hasMoreElements call advances to index 0.
/// </summary>
public GXSubfileEnumerator(FastVector vector){
	this.vector = vector;
	count = -1;
}

/// <summary>
/// Each call advances past unselected rows, so calling it twice without nextElement skips a
/// selected row.
/// </summary>
public virtual bool hasMoreElements(){
	do{
		count++;
	}
	while (count < vector.size() && !((GXSubfileElement)vector.elementAt(count)).isSelected());
	return (count < vector.size());
}

public virtual System.Object nextElement(){
	if (count < vector.size())
		return vector.elementAt(count);
	else
		throw new NoSuchElementException("GXSubfileSelectedEnumerator");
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
