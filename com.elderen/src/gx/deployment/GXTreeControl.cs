/*
 * Swaps a combo-box string control on its panel for a tree control at the same position and width,
 * with the given height, and returns a wrapper for the new control. Under the AWT UI, or when the
 * factory yields no tree, the original control is returned unchanged.
 */
using System;
using com.elderen;
using com.elderen.ui;
using com.elderen.uifactory;
using com.elderen.util;

namespace com.elderen.gx.deployment
{
	
	public class GXTreeControl
	{
		public static GUIObjectString setTreeControl(GUIObjectString parent, System.String title, int height, IGXButton[] menuItems, GXWorkpanel wkp)
		{
			int left, top, width;
			width = parent.getWidth();
			left = parent.getLeft();
			top = parent.getTop();
			if (UIFactory.getUIName().Equals("AWT", StringComparison.OrdinalIgnoreCase))
                return parent;
			GXComboBox tree = UIFactory.getGXTreeControl((GXComboBox) parent.getGXComponent(), title, menuItems, wkp);
			if (tree == null)
				return parent;
			GXPanel panel = parent.getPanel();
			IComponent comp = tree.getIComponent();
			panel.remove(parent.getIComponent());
			comp.setSize(width, height);
			comp.setLocation(left, top);
			panel.add(comp);
			panel.invalidate();
			panel.refreshFrame();
			panel.repaint();
			return new GUIObjectString(tree);
		}
	}
}
