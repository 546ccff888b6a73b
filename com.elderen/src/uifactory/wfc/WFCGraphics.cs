/*
 * Wraps a WFC Graphics so it can be passed as IGraphics. getUIPeer returns the wrapped object, and
 * cloning and ToString go through the ObjectImpl helpers.
 */
using System;
using com.ms.wfc.ui;

namespace com.elderen.uifactory.wfc
{
	
	public class WFCGraphics : IGraphics
	{

		public WFCGraphics(Graphics g)
		{
			this.g = g;
		}

		public virtual System.Object getUIPeer()
		{
			return g;
		}


		private Graphics g;
		
		public new virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
