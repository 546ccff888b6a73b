/*
 * Turns a WFCFrame into a child window inside the single WFCMDIFrame returned by
 * WFCMDIFrame.getInstance. Toolbar and status bar are installed on that parent, MDI layout codes
 * go to its layoutMDI, and focus requests bring its window forward first. The child keeps its own
 * toolbar and puts it back on the parent whenever it gains focus or is activated, so the parent
 * shows the toolbar of the active child.
 */
using System;
using com.ms.wfc.ui;
using com.ms.wfc.core;
using com.ms.wfc.win32;

namespace com.elderen.uifactory.wfc
{
	public class WFCChildFrame : WFCFrame
	{
		public IToolBar toolBar;
		private static readonly com.ms.wfc.ui.Rectangle screenSize;
		
		public WFCChildFrame(bool modal):base(modal)
		{
			setMDIParent(WFCMDIFrame.getInstance());
			addOnGotFocus(new com.ms.wfc.core.EventHandler(this, "focus"));
		}
		public virtual void focus(object source, com.ms.wfc.core.Event e)
		{
			if (toolBar != null)
				setToolBar(toolBar);
		}
		
		public override void setTitle(System.String title)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			// The first title given to a child also names the MDI parent if the parent has no text
			// yet.
			if (WFCMDIFrame.getInstance().getText().Length == 0)
				WFCMDIFrame.getInstance().setText(title);
			setText(title);
		}
		
		public override void gxShowDialog(com.ms.wfc.ui.Form parent)
		{
			if (parent != null && isModal)
			{
				// The parent stays disabled until showModal gives it back its input through
				// modalParent.
				parent.setEnabled(false);
				this.modalParent = parent;
			}
			setVisible(true);
			// After showing, the height is set to zero and the width is kept.
			if (hideFrameAfterShowing)
			{
				base.setSize(base.getSize().x, 0);
			}
			
		}
		
		private void setFocusOn(com.ms.wfc.ui.Form form)
		{
			com.ms.wfc.win32.Windows.SetFocus(form.getHandle());
			com.ms.wfc.win32.Windows.SetForegroundWindow(form.getHandle());
			com.ms.wfc.win32.Windows.SetActiveWindow(form.getHandle());
		}
		
		public override void setToolBar(IToolBar toolBar)
		{
			this.toolBar = toolBar;
			WFCMDIFrame.getInstance().setToolBar(toolBar);
		}
		
		public override void setSizeAndPosition(int top, int left, int width, int height, com.elderen.ui.GXMenuBar menuBar)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			setStartPosition(com.ms.wfc.ui.FormStartPosition.MANUAL);
			// Top and left both zero mean centering in the parent's client area, moved up by the
			// menu and toolbar heights and clamped at zero. For an 800x600 client, a 400x300 frame
			// and a 20-pixel menu, x = 200 and y = 150 - 20 = 130.
			if (top == 0 && left == 0)
			{
				int extraHeight = 0;
				if (menuBar != null)
					extraHeight += menuBar.getClientHeight();
				if (toolBar != null)
					extraHeight += toolBar.getClientHeight();
				int x = (WFCMDIFrame.getInstance().getClientRect().width - width) / 2;
				int y = (WFCMDIFrame.getInstance().getClientRect().height - height) / 2 - extraHeight;
				if (x < 0)
					x = 0;
				if (y < 0)
					y = 0;
				setLocation(new com.ms.wfc.ui.Point(x, y));
			}
			else
			{
				if (top < 0)
					top = 0;
				if (left < 0)
					left = 0;
				setLocation(new com.ms.wfc.ui.Point(left, top));
			}
			setClientSize(new com.ms.wfc.ui.Point(width, height));
			// The width and height fields take the outer frame size, which includes borders beyond
			// the client size just set.
			this.width = getSize().x;
			this.height = getSize().y;
		}
		
		
		/// <summary>
		/// pos is ignored; the panel becomes the MDI parent's status bar.
		/// </summary>
		public override void addStatusBar(IPanel panel, System.String pos)
		{
			WFCMDIFrame.getInstance().setStatusBar(panel);
		}
		
		public override void activate(object source, com.ms.wfc.core.Event e)
		{
			base.activate(source, e);
			setToolBar(toolBar);
		}
		
		public override void doMDILayout(int layout)
		{
			// Codes other than 1, 2, 3 and 4 do nothing.
			switch (layout)
			{
				
				case 1: 
					WFCMDIFrame.getInstance().layoutMDI(com.ms.wfc.ui.MDILayout.ARRANGE_ICONS);
					break;
				
				case 2: 
					WFCMDIFrame.getInstance().layoutMDI(com.ms.wfc.ui.MDILayout.CASCADE);
					break;
				
				case 3: 
					WFCMDIFrame.getInstance().layoutMDI(com.ms.wfc.ui.MDILayout.TILE_VERTICAL);
					break;
				
				case 4: 
					WFCMDIFrame.getInstance().layoutMDI(com.ms.wfc.ui.MDILayout.TILE_HORIZONTAL);
					break;
			}
		}
		
		/// <summary>
		/// Empty overrides, so the base scroll and resize handling does not run for child frames.
		/// </summary>
		public override void  setScroll()
		{
		}
		
		public override void  resize()
		{
		}
		
		/// <summary>
		/// Brings the MDI parent's window to focus and foreground through Win32 before the base
		/// request.
		/// </summary>
		public override void requestFocus()
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			com.ms.wfc.win32.Windows.SetFocus(WFCMDIFrame.getInstance().getHandle());
			com.ms.wfc.win32.Windows.SetForegroundWindow(WFCMDIFrame.getInstance().getHandle());
			com.ms.wfc.win32.Windows.SetActiveWindow(WFCMDIFrame.getInstance().getHandle());
			base.requestFocus();
		}
	}
}
