/*
 * Base class for a context menu whose item storage is left to subclasses through the abstract
 * members. addDefaultItems adds cut, copy, paste, delete and select-all items and wires each one
 * to this object. actionPerformed then runs the matching edit command on the parent text area, or
 * forwards any other item to a single outside listener. Button items added through the add
 * overloads skip this dispatch and route their clicks to a workpanel. menuShown sets each item's
 * enabled state from the parent and from its current selection.
 */
namespace com.elderen.ui
{
	using System;
	using com.elderen.uifactory;

	public abstract class PopupMenu : com.elderen.uifactory.IPopupMenu, com.elderen.uifactory.IActionListener
	{
		public abstract com.elderen.uifactory.IMenuItem add(com.elderen.uifactory.IMenuItem menuItem);

		public abstract void  addSeparator();

		public abstract void  dispose();

		public abstract int getIndex(System.String action);

		public abstract com.elderen.uifactory.IMenuItem getItem(int index);

		public abstract int getMenuItemCount();

		public abstract System.Object getUIPeer();

		public abstract void  removeMenuItem(int index);

		/// <summary>
		/// Only addDefaultItems sets this. menuShown touches editItems only when it is true, so
		/// editItems can stay null until then.
		/// </summary>
		public bool hasEditItems;
		/// <summary>
		/// addDefaultItems fixes the indices as 0 cut, 1 copy, 2 paste, 3 delete and 4 select all;
		/// separators are not stored here.
		/// </summary>
		public com.elderen.uifactory.IMenuItem[] editItems;
		/// <summary>
		/// Must be an ITextArea for the edit commands to work, because actionPerformed and
		/// menuShown cast it to one.
		/// </summary>
		public com.elderen.uifactory.IComponent parent;
		/// <summary>
		/// Holds one listener only: addActionListener replaces any earlier one instead of adding to
		/// it.
		/// </summary>
		private com.elderen.uifactory.IActionListener actionListener;

		public PopupMenu(com.elderen.uifactory.IComponent parent)
		{
			hasEditItems = false;
			this.parent = parent;
		}

		virtual public void  addDefaultItems()
		{
			editItems = new com.elderen.uifactory.IMenuItem[5];
			editItems[0] = addLocalizedItem("GXM_toolcut", "CUT");
			editItems[1] = addLocalizedItem("GXM_toolcopy", "COPY");
			editItems[2] = addLocalizedItem("GXM_toolpaste", "PASTE");
			editItems[3] = addLocalizedItem("GXM_tooldelete", "DELETE");
			addSeparator();
			editItems[4] = addLocalizedItem("GXM_mnuselectall", "SELECTALL");
			addSeparator();
			// Set last so that menuShown only relies on editItems once all five entries are
			// filled.
			hasEditItems = true;
		}

		virtual public void  add(GXWorkpanel wkp, com.elderen.uifactory.IGXButton btn, com.elderen.uifactory.IMenuItem item)
		{

			// The subclass stores the item. Its clicks go only to the workpanel listener, never to
			// this menu's actionPerformed.
			add(item);
			com.elderen.uifactory.IComponent button = btn.getIComponent();
			item.addActionListener(new WorkpanelButtonListener(this, wkp, button));
		}

		virtual public void  add(com.elderen.uifactory.IGXButton btn, com.elderen.uifactory.IMenuItem item)
		{
			add(item);
			com.elderen.uifactory.IComponent button = btn.getIComponent();
			// Unlike the overload above, no workpanel is fixed here; one is looked up when the
			// item is clicked.
			item.addActionListener(new CallerButtonListener(this, button));
		}

		virtual public com.elderen.uifactory.IMenuItem addLocalizedItem(System.String msgId, System.String action)
		{
			// The caption is the client message for msgId. The action string goes to the factory,
			// and actionPerformed later compares item names with these same strings.
			com.elderen.uifactory.IMenuItem item = com.elderen.uifactory.UIFactory.getMenuItem(Application.getClientMessages().getMessage(msgId), action, "", 0, false, true, false);
			add(item);
			item.addActionListener(this);
			return item;
		}

		virtual public void  actionPerformed(com.elderen.uifactory.IActionEvent evt)
		{

			// Names are compared ignoring case, so an item named "copy" also runs doCopy. A name
			// that matches none of them goes to the registered listener, or is dropped if no
			// listener is set.
			com.elderen.uifactory.IMenuItem item = (com.elderen.uifactory.IMenuItem) evt.getSource();
			if (item.getName().Equals("COPY", System.StringComparison.OrdinalIgnoreCase))
			{
				((com.elderen.uifactory.ITextArea) parent).doCopy();
			}
			else
			{
				if (item.getName().Equals("CUT", System.StringComparison.OrdinalIgnoreCase))
				{
					((com.elderen.uifactory.ITextArea) parent).doCut();
				}
				else
				{
					if (item.getName().Equals("PASTE", System.StringComparison.OrdinalIgnoreCase))
					{
						((com.elderen.uifactory.ITextArea) parent).doPaste();
					}
					else
					{
						if (item.getName().Equals("DELETE", System.StringComparison.OrdinalIgnoreCase))
						{
							((com.elderen.uifactory.ITextArea) parent).doDelete();
						}
						else
						{
							if (item.getName().Equals("SELECTALL", System.StringComparison.OrdinalIgnoreCase))
							{
								((com.elderen.uifactory.ITextArea) parent).doSelectAll();
							}
							else
							{
								if (actionListener != null)
									actionListener.actionPerformed(evt);
							}
						}
					}
				}
			}
		}

		virtual public void  menuShown()
		{

			// Every item first takes the parent's enabled state as 1 or 0. The rules below then
			// override only cut, copy, delete and select all, so paste stays enabled whenever the
			// parent is.
			int enabled = (parent.isEnabled())?1:0;
			int count = getMenuItemCount();
			for (int i = 0; i < count; i++)
				getItem(i).setGXEnabled(enabled);
			if ((hasEditItems) && (parent.isEnabled()))
			{
				com.elderen.uifactory.ITextArea textArea = (com.elderen.uifactory.ITextArea) parent;
				// Cut, copy and delete need a non-empty selection.
				int selected = String.Equals(textArea.getSelectedText(), "") ? 0 : 1;
				editItems[0].setGXEnabled(selected);
				editItems[1].setGXEnabled(selected);
				editItems[3].setGXEnabled(selected);
				// Select all is disabled when the selection already covers the whole text. Text
				// "abc" with "abc" selected gives allSelected 1 and setGXEnabled(0); with "ab"
				// selected it gives 0 and enables the item. Empty text with no selection also
				// counts as all selected.
				int allSelected = (textArea.getSelectedText().Length != textArea.getText().Length)?0:1;
				editItems[4].setGXEnabled(1 - allSelected);
			}
		}

		/// <summary>
		/// The menu-item members from here on do nothing or return fixed values; getVisible returns
		/// false whatever setVisible received.
		/// </summary>
		virtual public void  setVisible(bool value)
		{
		}

		virtual public bool getVisible()
		{
			return false;
		}

		virtual public void  addActionListener(com.elderen.uifactory.IActionListener actionListener)
		{
			this.actionListener = actionListener;
		}

		virtual public void  removeItem(System.String action)
		{
			// Looks up the position by action name and removes that position; what happens when no
			// item matches depends on the subclass.
			removeMenuItem(getIndex(action));
		}

		virtual public System.String getName()
		{
			return "";
		}

		virtual public void  setText(System.String text)
		{
		}

		virtual public System.String getText()
		{
			return "";
		}

		virtual public System.String getCaption()
		{
			return "";
		}

		virtual public void  setCaption(System.String text)
		{
		}

		virtual public void  setGXVisible(int value_Renamed)
		{
		}

		virtual public sbyte getGXVisible()
		{
			return (sbyte) 0;
		}

		virtual public void  setGXEnabled(int value_Renamed)
		{
		}

		virtual public sbyte getGXEnabled()
		{
			return (sbyte) 0;
		}

		virtual public void  setGXChecked(int value_Renamed)
		{
		}

		virtual public sbyte getGXChecked()
		{
			return (sbyte) 0;
		}
		/// <summary>
		/// Sends a click to the workpanel given at construction, passing the button's component.
		/// </summary>
		[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IActionListener;")]
		[com.ms.vjsharp.cor.InnerAttribute]
		public class WorkpanelButtonListener : com.elderen.uifactory.IActionListener
		{
			public virtual void  actionPerformed(com.elderen.uifactory.IActionEvent evt)
			{
				workpanel.buttonActionPerformed(this.button);
			}
			public WorkpanelButtonListener(PopupMenu enclosing, GXWorkpanel workpanel, com.elderen.uifactory.IComponent button)
			{
				this.enclosing = enclosing;
				// A null enclosing menu is rejected with NullReferenceException.
				if (enclosing == null)
					throw new System.NullReferenceException();
				this.workpanel = workpanel;
				this.button = button;
			}
			private PopupMenu enclosing;
			
			public readonly com.elderen.uifactory.IComponent button;
			
			public readonly GXWorkpanel workpanel;
		}
		[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IActionListener;")]
		[com.ms.vjsharp.cor.InnerAttribute]
		public class CallerButtonListener : com.elderen.uifactory.IActionListener
		{
			public virtual void  actionPerformed(com.elderen.uifactory.IActionEvent evt)
			{
				// Finds the target when the click happens, so the action goes to whichever
				// workpanel is the last caller then; with none, the click does nothing.
				GXWorkpanel caller = GXWorkpanel.lastCaller();
				if (caller != null)
					caller.buttonActionPerformed(this.button);
			}
			public CallerButtonListener(PopupMenu enclosing, com.elderen.uifactory.IComponent button)
			{
				this.enclosing = enclosing;
				if (enclosing == null)
					throw new System.NullReferenceException();
				this.button = button;
			}
			private PopupMenu enclosing;
			
			public readonly com.elderen.uifactory.IComponent button;
		}
	}
}
