/*
 * Positions components for the layout code. setShape writes left, top, width and height either to
 * a lightweight component directly or to the WFC Control behind a component's peer.
 * removeAllComponents empties the container, which must itself be a WFC Control.
 */
using com.elderen.uifactory;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCLayoutManager.
	/// </summary>
	[JavaInterfaces(@"1;com/elderen/uifactory/ILayoutManager;")]
	public class WFCLayoutManager : ILayoutManager
	{
		/*package*/ public IContainer container;
		/*package*/ public int w;
		/*package*/ public int h;
		
		public WFCLayoutManager(IContainer p, int w, int h) 
		{
			container = p;
			this.w = w;
			this.h = h;
		}

		public virtual void removeAllComponents() 
		{			
			// The container is cast to Control, so an IContainer that is not one fails here with a
			// cast exception.
			com.ms.wfc.ui.Control[] comps = ((com.ms.wfc.ui.Control)container).getControls();
			for (int i=0; i<comps.Length;i++)
			{
				((com.ms.wfc.ui.Control)container).remove(comps[i]);
			}
		}

		public virtual void setShape(IComponent c, int x, int y, int w, int h) 
		{						
			// Lightweight components have no WFC control behind them. Each of their setters calls
			// setBounds, so one call here can invalidate the parent up to four times.
			if (c is WFCLightweightComponent) 
			{
				((WFCLightweightComponent)c).setLeft(x);
				((WFCLightweightComponent)c).setTop(y);
				((WFCLightweightComponent)c).setWidth(w);
				((WFCLightweightComponent)c).setHeight(h);
			} 
			else 
			{
				((com.ms.wfc.ui.Control) c.getUIPeer()).setLeft(x);
				((com.ms.wfc.ui.Control) c.getUIPeer()).setTop(y);
				((com.ms.wfc.ui.Control) c.getUIPeer()).setWidth(w);
				((com.ms.wfc.ui.Control) c.getUIPeer()).setHeight(h);
			}
		}

		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() 
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override string ToString() 
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
