/*
 * Draws a row of tab headers itself above a shared GXPanel, and shows a different page panel when
 * a header is clicked. Each page is an AWTTabPage whose begin and end fields hold the x range of
 * its header. add and addTabPage compute that range from the previous tab, paint draws the headers
 * and border from it, and mouseDown hit-tests against it. selected is a 0-based index, while
 * setActivePage and getActivePage use 1-based page numbers.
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
	using com.elderen.ui;
	using com.elderen.uifactory;

	public class AWTTabControl : AWTPanel, ITabControl
	{
		private java.awt.Font normalFont;
		private java.awt.Font boldFont;
		private java.awt.FontMetrics fmBoldFont;
		private java.awt.Color light;
		private java.awt.Color shadow;
		/// <summary>
		/// The number of pixels by which unselected headers are drawn lower, and by which the
		/// selected header's range is widened at each end.
		/// </summary>
		private const int selUpper = 2;
		private java.util.Vector vecTabs;
		private const int lineWidth = 2;
		private const int horRound = 2;
		private const int verRound = 2;
		private const int XTitle = 4;
		private const int YTitle = 2;
		private int nbTab;
		private int selected;
		private GXPanel gxPanel;
		private int tabWidth;
		private int tabHeight;
		public AWTTabControl(int w, int h, int lines, int border, int style, Boolean hideTabs) {
			normalFont = new java.awt.Font("Helvetica", java.awt.Font.PLAIN, 12);
			boldFont = new java.awt.Font("Helvetica", java.awt.Font.BOLD, 12);
			fmBoldFont = this.getFontMetrics(boldFont);
			light = new java.awt.Color(223, 223, 223);
			shadow = new java.awt.Color(127, 127, 127);
			vecTabs = new java.util.Vector();
			nbTab = 0;
			selected = 0;
			tabWidth = w;
			tabHeight = h;
			gxPanel = new GXPanel(this, 0, 0, w, h);
			this.setBackground(java.awt.Color.lightGray);
		}

		private int getTabHeight() {
			// Bold line height plus 9 pixels of padding. With a 15-pixel line the header band is
			// 24 pixels tall and pages start at y 25.
			return fmBoldFont.getHeight() + 4 + 4 + 1;
		}

		public virtual void setActivePage(int page) {
			// Converts the 1-based page to a 0-based index. An out-of-range page prints the
			// 0-based value, so setActivePage(3) with two tabs prints 2. Reselecting the current
			// page is ignored without a message.
			page--;
			if (page < 0 || page >= nbTab || page == selected) {
				if (page != selected) java.lang.System.err.println("page out of range " + page);
			}
			else {
				AWTTabPage auxTab = (AWTTabPage) vecTabs.elementAt(this.selected);
				// The old selection shrinks by selUpper at both ends and the new one grows by it,
				// so the raised header overlaps its neighbours by two pixels. The change is
				// painted at once through getGraphics.
				auxTab.setBegin(auxTab.getBegin() + selUpper);
				auxTab.setEnd(auxTab.getEnd() - selUpper);
				auxTab.setVisible(0);
				selected = page;
				AWTTabPage newSel = (AWTTabPage) vecTabs.elementAt(selected);
				newSel.setVisible(1);
				newSel.setBegin(newSel.getBegin() - selUpper);
				newSel.setEnd(newSel.getEnd() + selUpper);
				paint(this.getGraphics());
			}
		}

		public virtual int getActivePage() {
			return selected + 1;
		}

		public virtual void add(ITabPage page) {
			AWTTabPage p = (AWTTabPage) page;
			int begin = 0;
			int end = 0;
			// Every page is placed at x 2, just under the header band, at its own size.
			gxPanel.add(p.panel.getIPanel(), 2, (getTabHeight() + 1), p.width, p.height);
			if (vecTabs.size() == 0) {
				gxPanel.getIPanel().setVisible(true);
				// The first header has 8 pixels of left padding, the title and 6 pixels on the
				// right, so a 40-pixel title spans 0 to 54.
				end = 8 + fmBoldFont.stringWidth(p.getTitle()) + 6;
			}
			else {
				begin = ((AWTTabPage) vecTabs.elementAt(vecTabs.size() - 1)).getEnd();
				// The second header starts one pixel inside the first, and later ones start right
				// at the previous end. With a 30-pixel title the second spans 53 to 95.
				if (vecTabs.size() == 1) begin--;
				end = begin + 8 + fmBoldFont.stringWidth(p.getTitle()) + 4;
			}
			p.begin = begin;
			p.end = end;
			vecTabs.addElement(p);
			nbTab++;
		}

		public virtual void addTabPage(GXPanel panel, String title, int width, int height) {
			int begin = 0;
			int end = 0;
			// Uses the same placement and x-range rule as add, building the AWTTabPage here.
			gxPanel.add(panel.getIPanel(), 2, (getTabHeight() + 1), width, height);
			if (vecTabs.size() == 0) {
				gxPanel.getIPanel().setVisible(true);
				end = 8 + fmBoldFont.stringWidth(title) + 6;
			}
			else {
				begin = ((AWTTabPage) vecTabs.elementAt(vecTabs.size() - 1)).getEnd();
				if (vecTabs.size() == 1) begin--;
				end = begin + 8 + fmBoldFont.stringWidth(title) + 4;
			}
			vecTabs.addElement(new AWTTabPage(panel, title, begin, end));
			nbTab++;
		}

		public override void paint(java.awt.Graphics g) {
			int height = this.getBounds().height;
			int width = this.getBounds().width;
			g.setColor(this.getBackground());
			g.fillRect(0, 0, this.getBounds().width, getTabHeight() + 1);
			for (int i = 0; i < nbTab; i++) {
				int selectd = (i != selected) ? selUpper : 0;
				AWTTabPage tabAux = (AWTTabPage) vecTabs.elementAt(i);
				int begin = tabAux.getBegin();
				int end = tabAux.getEnd();
				g.setFont((i != selected) ? normalFont : boldFont);
				g.setColor(shadow);
				// The right edge is skipped for the tab just left of the selected one, because the
				// raised header covers it.
				for (int j = 2; i != selected - 1 && j > 0; j--) {
					if (j == 1) g.setColor(java.awt.Color.black);
					g.drawLine(end - j, selectd + 2, end - j, getTabHeight() - 2);
					if (j == 1) g.drawLine(end - 2, selectd + 1, end - 2, selectd + 1);
				}
				g.setColor(java.awt.Color.black);
				g.drawString(tabAux.getName(), begin + 2 + XTitle, selectd + 2 + YTitle + fmBoldFont.getAscent());
				g.setColor(java.awt.Color.white);
				for (int j = 0; j < 2; j++) {
					if (j == 1) g.setColor(light);
					g.drawLine(begin + 2, selectd + j, end - 2 - 2 + 1, selectd + j);
					// Likewise, the left edge is skipped for the tab just right of the selection.
					if (i != selected + 1) {
						g.drawLine(begin + j, selectd + 2, begin + j, getTabHeight());
						if (j == 0) g.drawLine(begin + 1, selectd + 1, begin + 1, selectd + 1);
					}
				}
			}
			// Draws the page area's top border in two pieces, left and right of the selected
			// header, so the header opens into its page. The left piece is skipped when the first
			// tab is selected. paint requires at least one tab.
			AWTTabPage selAux = (AWTTabPage) vecTabs.elementAt(selected);
			g.setColor(java.awt.Color.white);
			for (int i = 0; i < 2; i++) {
				if (i == 1) g.setColor(light);
				g.drawLine(i, getTabHeight(), i, this.getBounds().height);
				if (selected != 0) g.drawLine(0, getTabHeight() - 2 + i + 1, selAux.getBegin(), getTabHeight() - 2 + i + 1);
				g.drawLine(selAux.getEnd(), getTabHeight() - 2 + i + 1, width, getTabHeight() - 2 + i + 1);
			}
			g.setColor(shadow);
			// Draws the bottom and right borders, with the outer line black and the inner line in
			// the shadow colour.
			for (int i = 2; i > 0; i--) {
				if (i == 1) g.setColor(java.awt.Color.black);
				g.drawLine(0, this.getBounds().height - i, width, this.getBounds().height - i);
				g.drawLine(width - i, getTabHeight(), width - i, height);
			}
		}

		public override bool mouseDown(java.awt.Event @event, int x, int y) {
			if (y < getTabHeight()) {
				for (int i = 0; i < nbTab; i++) {
					AWTTabPage tabAux = (AWTTabPage) vecTabs.elementAt(i);
					// Strict bounds give a shared edge to the tab whose interior holds it: with
					// 0..54 and 53..95, x 53 selects the first tab and x 54 the second. Returns
					// true only when the selection changed.
					if (x > tabAux.getBegin() && x < tabAux.getEnd() && i != selected) {
						setActivePage(i + 1);
						return true;
					}
				}
			}
			return false;
		}

		public virtual void addItemListener(IItemListener listener) {
		}
	}

}
