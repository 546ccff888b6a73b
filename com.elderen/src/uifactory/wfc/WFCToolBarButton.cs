/*
 * A toolbar button that carries a name and a link to its WFCToolBar. It maps the toolkit's int
 * flags onto WFC properties: nonzero means true, and the getters return 1 or 0. Action listeners
 * and the item-count and remove methods act on the whole toolbar, so a listener added through any
 * button replaces the one for all buttons.
 */
using System;
using com.ms.wfc.ui;
namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCToolBarButton.
	/// </summary>
	public class WFCToolBarButton : com.ms.wfc.ui.ToolBarButton, IToolBarButton
	{
		public String name;
		public WFCToolBar toolBar;

		public WFCToolBarButton(String image, String name, String tooltip, bool enabled, bool separator, WFCToolBar toolBar)
		{
			this.name = name;
			this.toolBar = toolBar;
			setToolTipText(tooltip);
			setEnabled(enabled);
		}
		public override String getName()
		{
			return name;
		}
		public virtual Object getUIPeer()
		{
 			return this;
		}
		public virtual void addActionListener(IActionListener actionListener)
		{
			toolBar.addActionListener(actionListener);
		}
		public virtual void setTooltip(string tooltip)
		{
			setToolTipText(tooltip);
		}
		public virtual String getCaption()
		{
			return getText();
		}
		public virtual void setCaption(String text)
		{
			setText(text);
		}
		public virtual void setGXVisible(int value)
		{
			setVisible(value != 0);
		}
		public virtual sbyte getGXVisible()
		{
			return (sbyte)((getVisible()==true)?1:0);
		}
		public virtual void setGXEnabled(int value)
		{
			setEnabled(value != 0);
		}
		public virtual sbyte getGXEnabled()
		{
			return (sbyte)((getEnabled()==true)?1:0);
		}
		/// <summary>
		/// The checked state is not kept: setting it does nothing, and getGXChecked always returns
		/// 0.
		/// </summary>
		public virtual void setGXChecked(int value)
		{
		}
		public virtual sbyte getGXChecked()
		{
			return 0;
		}

		/// <summary>
		/// Counts every button on the owning toolbar, separators included, not just this one.
		/// </summary>
		public virtual int getMenuItemCount()
		{
			return ((com.ms.wfc.ui.ToolBar)toolBar.getUIPeer()).getButtonCount();
		}

		public virtual void removeMenuItem(int index)
		{
			((com.ms.wfc.ui.ToolBar)toolBar.getUIPeer()).removeButton(index);
		}
		public override void dispose()
		{
			// Drops the reference to its toolbar; the toolbar and its other buttons stay.
			toolBar = null;
			base.dispose();
		}
	}
}
