/*
 * Adapts DialogLayout to ILayoutManager by unwrapping each IComponent to its AWT peer with
 * getUIPeer and passing shape calls to the base class. The constructor unwraps the container the
 * same way, so that peer must be a java.awt.Container or the cast throws.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.elderen.platform;
using com.elderen.ui;

namespace com.elderen.uifactory.awt
{
	public class AWTLayoutManager : DialogLayout, ILayoutManager
	{
		public AWTLayoutManager(IContainer p, int w, int h) : base((java.awt.Container)p.getUIPeer(),w, h)
		{
		}

		public virtual Object getUIPeer() {
			return this;
		}

		/// <summary>
		/// The component's peer must be a java.awt.Component for the cast to succeed.
		/// </summary>
		public virtual void setShape(IComponent c, java.awt.Rectangle rect) {
			base.setShape((java.awt.Component)c.getUIPeer(), rect);
		}

		public virtual void setShape(IComponent c, int x, int y, int w, int h) {
			base.setShape((java.awt.Component)c.getUIPeer(), x, y, w, h);
		}
	
		public virtual java.awt.Rectangle getShape(IComponent c) {
			return base.getShape((java.awt.Component)c.getUIPeer());
		}
		public virtual java.awt.Rectangle getGXShape(IComponent c) {
			return base.getGXShape((java.awt.Component)c.getUIPeer());
		}

	}
}
