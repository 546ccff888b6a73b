/*
 * Helpers that turn a combo box of path-like keys into a tree. setTreeControl replaces a panel's
 * combo with a tree from the UI factory, placed at the same position. load rebuilds the tree's
 * items by splitting each key on File.separator and adding any missing folder nodes before the
 * leaves. removeSubTree drops every key that starts with a given prefix, and split counts
 * separators.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.util;
using com.elderen;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	public partial class GXTreeControl
	{
		public static GUIObjectString setTreeControl(GUIObjectString parent, string title, int height, IGXButton[] menuItems, GXWorkpanel wkp)
		{
			int width = parent.getWidth();
			int left = parent.getLeft();
			int top = parent.getTop();
			// Under AWT, and when the factory returns no tree, the original combo is returned
			// unchanged.
			if (StringImpl.equalsIgnoreCase(UIFactory.getUIName(), "AWT"))
			{
				return parent;
			}
			GXComboBox tree = UIFactory.getGXTreeControl((GXComboBox)parent.getGXComponent(), title, menuItems, wkp);
			if (tree == null)
			{
				return parent;
			}
			GXPanel panel = parent.getPanel();
			IComponent component = tree.getIComponent();
			panel.remove(parent.getIComponent());
			// The tree keeps the combo's left, top and width, but takes the height from the
			// argument.
			component.setSize(width, height);
			component.setLocation(left, top);
			panel.add(component);
			panel.invalidate();
			panel.refreshFrame();
			panel.repaint();
			return new GUIObjectString(tree);
		}

		public static void removeSubTree(GUIObjectString tree, string node)
		{
			GXComboBox combo = (GXComboBox)tree.getGXComponent();
			Vector keysToRemove = new Vector();
			// Matching keys are collected first and removed afterwards, so nothing is removed
			// while the keys are being enumerated. Matching is a plain prefix test.
			Enumeration keys = combo.getKeys();
			while (keys.hasMoreElements())
			{
				string key = (string)keys.nextElement();
				if (StringImpl.startsWith(key, node))
				{
					keysToRemove.addElement(key);
				}
			}
			for (int i = 0; i < keysToRemove.size(); i++)
			{
				combo.removeItem((string)keysToRemove.elementAt(i));
			}
		}

		public static int split(string str, string separator)
		{
			int index = StringImpl.indexOf(str, separator);
			int count = 0;
			while (index != -1)
			{
				// The search resumes one character past each match. For split("a/b/c", "/"), the
				// separators are found at 1 and then in "b/c", which gives 2.
				str = StringImpl.substring(str, index + 1, StringImpl.length(str));
				index = StringImpl.indexOf(str, separator);
				count++;
			}
			return count;
		}

		public static void load(GUIObject ret)
		{
			Vector addedFolders = new Vector();
			GXComboBox combo = (GXComboBox)ret.getGXComponent();
			com.elderen.util.FastVector items = new com.elderen.util.FastVector();
			short itemCount = combo.getItemCount();
			for (short i = 0; i < itemCount; i++)
			{
				// Keys ending in the separator are folder entries. They are dropped and rebuilt
				// from the leaf paths below, and the remaining items are sorted with NodeComparer.
				if (!StringImpl.endsWith(combo.getStringValue(i + 1), File.separator))
				{
					items.addElement(new string[]
					{
						combo.getStringValue(i + 1),
						combo.getObjectDescription(i).ToString()
					});
				}
			}
			combo.Clear();
			combo.removeAllItems();
			com.elderen.util.Quicksort.sort(items, new NodeComparer());
			string currentValue = combo.getStringValue();
			com.elderen.util.FastVector leaves = new com.elderen.util.FastVector();
			com.elderen.util.FastVector folders = new com.elderen.util.FastVector();
			for (int itemIndex = 0; itemIndex < items.size(); itemIndex++)
			{
				string[] item = (string[])items.elementAt(itemIndex);
				string rest = item[0];
				int separatorIndex = StringImpl.indexOf(rest, File.separator);
				if (separatorIndex == -1 && combo is ITree)
				{
					((ITree)combo).selectRootNode();
				}
				int prefixEnd = separatorIndex;
				string prefix = StringImpl.substring(item[0], 0, prefixEnd + 1);
				// For "a/b/x": first prefix "a/", a top-level folder, is added at once as ("a/",
				// "a"). Then prefix "a/b/" is queued as parent "a/", key "a/b/", label "b". rest
				// becomes "x" and the loop ends, leaving prefix "a/b/" as the leaf's parent.
				while (separatorIndex != -1)
				{
					prefix = StringImpl.substring(item[0], 0, prefixEnd + 1);
					// addedFolders ensures that a folder shared by several leaves is created only
					// once.
					if (!addedFolders.contains(prefix))
					{
						string folderPath = StringImpl.substring(prefix, 0, StringImpl.length(prefix) - 1);
						int lastSeparator = StringImpl.lastIndexOf(folderPath, File.separator);
						if (lastSeparator != -1)
						{
							folders.addElement(new string[]
							{
								StringImpl.substring(folderPath, 0, lastSeparator + 1),
								prefix,
								StringImpl.substring(folderPath, lastSeparator + 1, StringImpl.length(folderPath))
							});
						}
						else
						{
							if (combo is ITree)
							{
								((ITree)combo).selectRootNode();
							}
							combo.addItem(prefix, StringImpl.substring(folderPath, lastSeparator + 1, StringImpl.length(folderPath)));
						}
						addedFolders.addElement(prefix);
					}
					rest = StringImpl.substring(rest, separatorIndex + 1, StringImpl.length(rest));
					// prefixEnd advances by the length of the consumed segment plus the next
					// separator's offset in rest. When no separator remains, the loop stops.
					prefixEnd = prefixEnd + 1 + StringImpl.indexOf(rest, File.separator);
					separatorIndex = StringImpl.indexOf(rest, File.separator);
				}
				// The leaf is stored as parent prefix, full key and description. For a key with no
				// separator the prefix is the empty substring.
				leaves.addElement(new string[] { prefix, item[0], item[1] });
			}
			// Queued folders are added in the order they were found; outer prefixes are processed
			// before inner ones, so each parent already exists when setValue selects it.
			for (int s = 0; s < folders.size(); s++)
			{
				string[] folder = (string[])folders.elementAt(s);
				if (folder[0] != null)
				{
					combo.setValue(folder[0]);
				}
				else
				{
					if (combo is ITree)
					{
						((ITree)combo).selectRootNode();
					}
				}
				combo.addItem(folder[1], folder[2]);
			}
			// Leaves are added after all folders, each under the node that setValue selects from
			// its parent prefix.
			for (int v = 0; v < leaves.size(); v++)
			{
				string[] leaf = (string[])leaves.elementAt(v);
				if (leaf[0] != null)
				{
					combo.setValue(leaf[0]);
				}
				else
				{
					if (combo is ITree)
					{
						((ITree)combo).selectRootNode();
					}
				}
				combo.addItem(leaf[1], leaf[2]);
			}
		}

		public GXTreeControl()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[InnerAttribute]
		[JavaFlags(32)]
		[JavaInterfaces("1;com/elderen/util/Comparer;")]
		public partial class NodeComparer : com.elderen.util.Comparer
		{
				public NodeComparer()
				{
				}
				[JavaFlags(4227077)]
				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				public virtual object MemberwiseClone()
				{
					ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}
				[JavaFlags(4227073)]
				public override string ToString() => ObjectImpl.jloToString(this);
		}
		[JavaFlags(4227073)]
		public override string ToString() => ObjectImpl.jloToString(this);
	}
}
