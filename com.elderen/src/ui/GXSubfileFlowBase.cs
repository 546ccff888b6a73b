/*
 * Declares the hooks a subfile flow must supply: element creation, refresh, search, column
 * acceptance and conditional coloring. Only resetSearchConditions and the parameterless getSearch
 * have bodies here; they do nothing and return false, and subclasses may override them.
 */
using com.ms.vjsharp.lang;
namespace com.elderen.ui{
public abstract class GXSubfileFlowBase : GXSubfileFlow{

public abstract void  autoRefresh(GXSubfile subfile, bool loadedFirstTime);

public abstract GXSubfileElement getNewSubfileElement();

public abstract bool getNoaccept(int col, GXSubfileElement element, bool enabled);

public abstract bool getSearch(GXSubfileElement e);

public abstract bool isLoadAtStartup();

public abstract void  refresh();

public abstract void  refreshScreen();

public abstract void  resetSubfileConditions();

public abstract void  setConditionalColor(GUIObject comp, GXSubfileElement e);

public virtual void  resetSearchConditions(bool todefaults){
}

public GXSubfileFlowBase(){
}

/// <summary>
/// This overload takes no element and is separate from the abstract getSearch(GXSubfileElement),
/// which subclasses must still implement.
/// </summary>
public virtual bool getSearch(){
	return false;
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
