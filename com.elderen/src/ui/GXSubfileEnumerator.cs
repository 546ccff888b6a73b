using com.elderen.util;
using com.ms.vjsharp.lang;
using java.util;
namespace com.elderen.ui{
public class GXSubfileEnumerator : Enumeration{

public FastVector vector;
public int count;

public GXSubfileEnumerator(FastVector vector){
	this.vector = vector;
	count = 0;
}

/// <summary>
/// Advances past unselected rows only, so calling it twice without nextElement stays on the
/// same selected row.
/// </summary>
public virtual bool hasMoreElements(){
	while (count < vector.size() && !((GXSubfileElement)vector.elementAt(count)).isSelected())
		count++;
	return (count < vector.size());
}

public virtual System.Object nextElement(){
	if (hasMoreElements())
		return vector.elementAt(count++);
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
