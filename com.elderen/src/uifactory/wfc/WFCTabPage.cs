/*
 * Wraps a WFC TabPage that holds the panel of a GXPanel, with both sized to w by h. Showing or
 * hiding the page adds it to or removes it from the owning WFCTabControl.
 */
using System;

namespace com.elderen.uifactory.wfc
{
	using com.elderen.ui;
	using com.ms.vjsharp.cor;
	[JavaInterfaces("1;com/elderen/uifactory/ITabPage;")]
	public class WFCTabPage : ITabPage
	{
		private WFCTabControl tabControl;
		private com.ms.wfc.ui.TabPage page;
		/// <summary>
		/// Starts at 1; only a change of value adds or removes the page, and repeated calls with
		/// the same value do nothing.
		/// </summary>
		private int visible = 1;
		private WFCPanel wfcPanel;

		[JavaFlags(0)]
		public WFCTabPage(ITabControl tab, GXPanel panel, string title, int w, int h)
		{
			tabControl = (WFCTabControl) tab.getUIPeer();
			page = new com.ms.wfc.ui.TabPage(title);
			wfcPanel = (WFCPanel) panel.getIPanel().getUIPeer();
			wfcPanel.setLocation(new com.ms.wfc.ui.Point(0, 0));
			wfcPanel.setSize(new com.ms.wfc.ui.Point(w, h));
			wfcPanel.setMode(0);
			page.setLocation(new com.ms.wfc.ui.Point(0, 0));
			page.setSize(new com.ms.wfc.ui.Point(w, h));
			page.add(wfcPanel);
		}

		public virtual void setVisible(int visible)
		{
			if (this.visible != visible)
			{
				// The TabPage peer is passed, so WFCTabControl's page list stays unchanged and
				// page numbers keep their values.
				if (visible != 0)
					tabControl.add(page);
				else
					tabControl.remove(page);
			}
			this.visible = visible;
		}

		public virtual int getVisible()
		{
			return visible;
		}

		public virtual void setTitle(string title)
		{
			page.setText(title);
		}

		public virtual string getTitle()
		{
			return page.getText();
		}

		public virtual object getUIPeer()
		{
			return page;
		}

		public virtual void setSize(int w, int h)
		{
			// Panel and page are resized together so the panel fills the page.
			wfcPanel.setSize(new com.ms.wfc.ui.Point(w, h));
			page.setSize(new com.ms.wfc.ui.Point(w, h));
		}

		public new virtual object MemberwiseClone()
		{
			return (WFCTabPage) base.MemberwiseClone();
		}

		public override String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
