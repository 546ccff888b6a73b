/*
 * Holds one tab page for AWTTabControl: the page's GXPanel and its AWT panel peer, the title, the
 * page size and the header's x range, which the control writes directly.
 */
namespace com.elderen.uifactory.awt
{
	using System;
	using EldeRen.Application;
	using com.elderen.db.driver;
	using System.Windows.Forms;
	using EldeRen.Data;
	using EldeRen.Data.NTier;
	using EldeRen.Data.NTier.ADO;
	using EldeRen.XML;
	using EldeRen.Configuration;
	using EldeRen.Utils;
	using com.elderen;
	using Object = System.Object;
	using System.Web.Services.Protocols;
	using System.Runtime.CompilerServices;
	using com.elderen.ui;
	using com.elderen.uifactory;

	public class AWTTabPage : ITabPage
	{
		public GXPanel panel;
		public String name;
		public int end;
		public int begin;
		public int width;
		public int height;
		public java.awt.Panel awtPanel;
		/// <summary>
		/// Keeps the last setVisible argument; 0 means hidden.
		/// </summary>
		int visible = 0;
		public AWTTabPage(GXPanel panel, String name, int width, int height)
		{
			this.panel = panel;
			this.name = name;
			this.width = width;
			this.height = height;
			// The panel's peer must be a java.awt.Panel, or this cast throws.
			awtPanel = (java.awt.Panel) panel.getIPanel().getUIPeer();
		}

		public virtual String getName()
		{
			return name;
		}

		/// <summary>
		/// The title and the name are the same field.
		/// </summary>
		public virtual String getTitle()
		{
			return name;
		}

		public virtual void setTitle(String title) {
			this.name = title;
		}

		public virtual int getEnd() {
			return end;
		}

		public virtual void setBegin(int begin) {
			this.begin = begin;
		}

		public virtual void setEnd(int end) {
			this.end = end;
		}

		public virtual int getBegin()
		{
			return begin;
		}

		public virtual void setVisible(int visible)
		{
			// Any nonzero value shows the panel, and the raw value is kept for getVisible.
			awtPanel.setVisible((visible != 0) ? true : false);
			this.visible = visible;
		}

		public virtual int getVisible()
		{
			return visible;
		}

		public virtual Object getUIPeer()
		{
			return awtPanel;
		}

		public virtual void setSize(int w, int h)
		{
			// Only records the size; the panel itself is not resized here.
			this.width = w;
			this.height = h;
		}

		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public virtual new Object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override String ToString()
		{
			return base.ToString();
		}

	}

}
