/*
 * Adapts a WFC TreeView to the toolkit's list interface by keeping a root node named by the title,
 * plus a flat list of the nodes added through this class in the order they were inserted.
 * Selecting any node other than the root flips the linked combo box between its two entries, so
 * listeners on that combo box learn that the tree selection changed. A mouse press selects the
 * node under the cursor. The context menu mirrors the given buttons, and choosing an entry clicks
 * and focuses the matching button. addItem nests a new node under the current selection, so the
 * order of selections decides the shape of the tree.
 */
using System;
using java.util;
using com.elderen.util;
using com.elderen.ui;
using com.elderen.dotnet;

namespace com.elderen.uifactory.wfc
{
	public class GXTreeControlWFC : com.ms.wfc.ui.TreeView, IList
	{
		/// <summary>
		/// Holds the added nodes in insertion order, and their positions are the indexes used by
		/// select, removeItem, changeItemAt and getSelectedIndex; the root is not in this list.
		/// </summary>
		public FastVector items;
		/// <summary>
		/// The combo box from the constructor, given exactly two entries so that onSelect can
		/// toggle between index 0 and index 1.
		/// </summary>
		public WFCChoice parent;
		public IGXButton[] menuItems;
		public string title;
		public com.ms.wfc.ui.TreeNode root;
		/// <summary>
		/// Node found under the last mouse press; addItem falls back to it when the tree reports no
		/// selection, and clears it after using it.
		/// </summary>
		public com.ms.wfc.ui.TreeNode selectedNode;
		/// <summary>
		/// While true, onSelect leaves the combo box alone; isSelectingState reports it.
		/// </summary>
		private bool fl = false;
		private bool isFirstAddedElement =false;
		private WFCItemListener ItemListener;
		private WFCFocusListener FocusListener;
		private WFCKeyListener KeyListener;
		private Vector mouseList = new Vector();
		private bool focusTraversable = false;
		private string tooltip;
		public GXTreeControlWFC(string title, GXComboBox list, IGXButton[] menuItems):base()
		{
			items = new FastVector();
			selectedNode = null;
		
			this.menuItems = menuItems;
			root = new com.ms.wfc.ui.TreeNode(title);
			// The root is inserted before the handlers are attached, so selecting it here does not
			// reach onSelect.
			this.insertNode(0, root);
			this.setSelectedNode(root);
			selectedNode = root;
			this.setVisible(true);

			this.addOnAfterSelect(new com.ms.wfc.ui.TreeViewEventHandler(onSelect));

			if(menuItems != null && menuItems.Length > 0)
			{
				com.ms.wfc.ui.ContextMenu  theMenu = new com.ms.wfc.ui.ContextMenu();
			
				for(int j=0; j < menuItems.Length; j++)
				{
					// Each button must wrap a WFCButton, and its text becomes the menu entry's
					// label.
					WFCButton wbutton = ((WFCButton)menuItems[j].getIComponent());
					// Menu entries are added in the same order as menuItems, so menuItemPerformed
					// can map an entry's index back to its button.
					theMenu.add(new com.ms.wfc.ui.MenuItem(wbutton.getText(), new com.ms.wfc.core.EventHandler(menuItemPerformed)));
				}
			
				this.setContextMenu(theMenu);
			}
			this.addOnMouseDown(new com.ms.wfc.ui.MouseEventHandler(mouseDown));
			parent = ((WFCChoice)list.getIComponent());
			parent.addItem("1");
			parent.addItem("2");
		}
		public virtual void mouseDown(Object o, com.ms.wfc.ui.MouseEvent evt)
		{
			selectedNode = this.getNodeAt(evt.x, evt.y);
			if(selectedNode!=null) this.setSelectedNode(selectedNode);
		}

		public virtual void menuItemPerformed(Object o, com.ms.wfc.core.Event evt)
		{
			// The clicked entry's index picks the button at the same position in menuItems.
			WFCButton b = ((WFCButton)menuItems[((com.ms.wfc.ui.MenuItem)o).getIndex()].getIComponent());
			b.performClick();
			b.requestFocus();
		}

		public virtual void onSelect(Object o, com.ms.wfc.ui.TreeViewEvent evt)
		{
			if(!fl )
				if(evt.node!=root)
				{
					try
					{
						// 1 - index turns 0 into 1 and 1 into 0, so each selection changes the
						// combo box. Any exception from setting the index, such as when no entry
						// is selected and the result is 2, is swallowed.
						parent.setSelectedIndex(1- parent.getSelectedIndex());
					}
					catch (System.Exception e)
					{
					}
				}
		}
		public virtual int getSelectedIndex()
		{
			try
			{
				com.ms.wfc.ui.TreeNode n = this.getSelectedNode();
				// Selecting the root, which is not in items, gives an index that is not a valid
				// item position. Any exception is reported as -1.
				return items.indexOf(n);
			}
			catch (System.Exception e)
			{
				return -1;
			}
		}

		public virtual void removeItem(int index)
		{
			com.ms.wfc.ui.TreeNode n = (com.ms.wfc.ui.TreeNode)(items.elementAt(index));
			// Detaches the node, with its subtree, from the tree before dropping it from items, so
			// both stay aligned at the same index.
			n.remove();
			items.removeElementAt(index);
		}

		public override void removeAll()
		{
			// Clearing the tree also detaches the root, so the root is emptied, put back and
			// reselected before items is cleared.
			base.removeAll();
			root.removeAll();
			this.insertNode(0, root);
			this.setSelectedNode(root);
			items.removeAllElements();
		}

		public override bool processDialogKey(int keyData)
		{
			// Reports every dialog key as not handled here and skips the base TreeView's own
			// dialog-key processing.
			return false;
		}

		public virtual void changeItemAt(int item, String description)
		{
			com.ms.wfc.ui.TreeNode node = ((com.ms.wfc.ui.TreeNode)(items.elementAt(item)));
			node.setText(description);
		}

		public virtual bool isSelectingState()
		{
			return fl;
		}

		/// <summary>
		/// Selects the idx-th added node; an index outside items is ignored.
		/// </summary>
		public virtual void select(int idx)
		{
			if (idx >= 0 && idx < items.size())
				this.setSelectedNode((com.ms.wfc.ui.TreeNode)items.elementAt(idx));
		}
		public virtual void addItem(String i)
		{
			// Example: after construction the root is selected, so addItem("a") goes under the
			// root. If the user then selects "a", addItem("b") goes under "a", yet "b" is still
			// items index 1.
			com.ms.wfc.ui.TreeNode parent = this.getSelectedNode();
			com.ms.wfc.ui.TreeNode subitem = new com.ms.wfc.ui.TreeNode(i);
			items.addElement(subitem);
			if(parent!=null)
			{
				parent.addNode(subitem);
				// Expanding the parent keeps the new node visible.
				parent.expand();
			}
			else//Si no hay Nodo seleccionado lo agrega a root
			{
				if (selectedNode!=null)
				{
					parent=selectedNode;
					selectedNode=null;
					parent.addNode(subitem);
					parent.expand();
				}
				else
				{
					root.addNode(subitem);
					root.expand();
				}
			}
			// The flag marks whether this call added the first item.
			if(items.size()==1)isFirstAddedElement=true;
					else isFirstAddedElement=false;
		}

		public virtual void insertItemAt(int idx, String description)
		{
			com.ms.wfc.ui.TreeNode treeNodeItem = new com.ms.wfc.ui.TreeNode(description);
			
			// The same index is used in items and among the root's children, so the node goes
			// under the root at the matching position.
			items.insertElementAt(treeNodeItem, idx);
			root.insertNode(idx, treeNodeItem);
			root.expand();
		}

		public virtual bool isEventSource(Object source)
		{
			// Events from the combo box count as events of this control, because item listeners
			// are attached to the combo box.
			return (source == this) || (source == parent);
		}

		public virtual Object getUIPeer()
		{
			return this;
		}

		public virtual int getParentIBackground()
		{
			if (this.getParent()!=null)
			{
				return this.getParent().getBackColor().getRGB();
			}
			else
			{
				// Int32.MaxValue means there is no parent control, so callers must check for it
				// before treating the result as a colour.
				return Int32.MaxValue;
			}
		}

		public virtual int getIBackground()
		{
			return this.getBackColor().getRGB();
		}

		public virtual int getIForeground()
		{
			return this.getForeColor().getRGB();
		}

		public virtual void setIBackground(int rgb)
		{
			this.setBackColor(new com.ms.wfc.ui.Color(rgb));
		}

		public virtual void setIForeground(int rgb)
		{
			this.setForeColor(new com.ms.wfc.ui.Color(rgb));
		}

		public virtual IFont getIFont() 
		{
			return new WFCFont(this.getFont());
		}

		public virtual void setIFont(IFont f) 
		{
			// The font's peer must be a WFC Font.
			this.setFont((com.ms.wfc.ui.Font)f.getUIPeer());
		}

		/// <summary>
		/// The listener watches the combo box that onSelect flips on each selected child node.
		/// </summary>
		private WFCItemListener getItemListener()
		{
			// The combo box's item listener is created on first use and then shared by every add
			// and remove call.
			if (ItemListener == null)
			{
				ItemListener = new WFCItemListener(parent);
			}

			return ItemListener;

		}

		public virtual void removeItemListener(IItemListener l)
		{
			getItemListener().removeListener(l);
		}

		public virtual void addItemListener(IItemListener l)
		{
			getItemListener().addListener(l);
		}

		private WFCFocusListener getFocusListener()
		{
			if (FocusListener == null)
			{
				FocusListener = new WFCFocusListener(this);
			}

			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);            
		}

		private WFCKeyListener getKeyListener()
		{
			if (KeyListener == null)
			{
				KeyListener = new WFCKeyListener(this);
			}

			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);            
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			mouseList.addElement(l);

			// The forwarding handler is attached only when the first listener arrives, so one
			// mouse press reaches each listener once. It runs on mouse down alongside mouseDown.
			if (mouseList.size() == 1)
				this.addOnMouseDown(new com.ms.wfc.ui.MouseEventHandler(mouseClicked));
		}

		public virtual void mouseClicked(object source, com.ms.wfc.ui.MouseEvent me)
		{
			Enumeration myEnumerator = mouseList.elements();

			while (myEnumerator.hasMoreElements())
				((IMouseListener)myEnumerator.nextElement()).mouseReleased(new WFCMouseEvent(this, me));
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			// The flag also sets the WFC tab stop, so Tab navigation matches what
			// isFocusTraversable reports.
			this.setTabStop(focusTraversable);
		}

		public virtual bool isEnabled()
		{
			return this.getEnabled();
		}

		public virtual bool isVisible()
		{
			return this.getVisible();
		}

		public virtual bool isValid()
		{
			return true;
		}

		public virtual void validate()
		{
			this.invalidate();
		}

		public virtual void requestFocus()
		{				
			// The permission check runs before focus is moved. The control must be on a form,
			// because getForm is dereferenced without a check.
			PolicyEngine.assertPermission(1);
			this.getForm().setActiveControl(this);
		}

		public virtual void repaint()
		{
			this.update();
		}

		public virtual void setTooltip(String tooltip)
		{
			this.tooltip = tooltip;
			((WFCFrame)this.getForm()).setTooltip(this, tooltip);
		}

		public virtual String getTooltip()
		{
			return(tooltip);
		}

	}
}
