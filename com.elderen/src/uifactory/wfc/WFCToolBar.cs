/*
 * Wraps a WFC ToolBar whose buttons share a 16x15 image list. Each added button gets the image
 * last added to that list. Every button click goes to a single action listener, the one set most
 * recently.
 */
using System;
using com.ms.wfc.ui;
namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCToolBar.
	/// </summary>
	public class WFCToolBar : com.ms.wfc.ui.ToolBar, IToolBar
	{
		public ImageList imageList;
		public IActionListener actionListener = null;
		public WFCToolBar()
		{
			imageList = new ImageList();
			imageList.setImageSize(new Point(16, 15));
			this.setImageList(imageList);

			this.addOnButtonClick(new ToolBarButtonClickEventHandler(this, "button_click"));
		}

		/// <summary>
		/// A fixed 25 pixels while visible, and 0 when hidden.
		/// </summary>
		public virtual int getClientHeight()
		{
			if(!this.getVisible())
				return 0;
			return 25;
		}
		public virtual void addSeparator()
		{
			ToolBarButton button = new ToolBarButton() ;
			button.setStyle(ToolBarButtonStyle.SEPARATOR) ;
			addButton(button) ;
		}
		/// <summary>
		/// If the image cannot be loaded, nothing is added and null is returned. Otherwise the
		/// image is appended and its index, the list count minus one, is given to the new button.
		/// </summary>
		public virtual IToolBarButton addToolBarButton(String image, String name, String tooltip, bool enabled, bool separator)
		{
			Bitmap ximage = WFCUIFactory.getImage(image);
			if(ximage != null)
			{
				imageList.addImage(ximage);
				IToolBarButton button = new WFCToolBarButton(image, name, tooltip, enabled, separator,this);
				ToolBarButton peer = (ToolBarButton)button.getUIPeer();
 				peer.setImageIndex(imageList.getImageCount() - 1);
				addButton(peer);
				return button;
			}
			else
				return null;
		}
		public virtual Object getUIPeer()
		{
			return this;
		}
		public virtual void addActionListener(IActionListener actionListener)
		{
			// Replaces any earlier listener, since only one is kept.
			this.actionListener = actionListener;
		}
		private void button_click(Object source, ToolBarButtonClickEvent e)
		{
			// Does nothing if a button is clicked before any action listener is set.
			if(actionListener != null)
				actionListener.actionPerformed(new WFCActionEvent(e.button, 0, ""));
		}

		public override void dispose()
		{
			if(imageList != null)
			{
				imageList.dispose();
				imageList = null;
			}
			base.dispose();
		}
	}
}
