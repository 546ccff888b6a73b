/*
 * Keeps a window menu in step with the open MDI windows. The constructor records how many items
 * the menu already has. Each action on the menu itself removes every item past that count and
 * rebuilds the list from the frame's window names. Every added item reports back to this same
 * listener, and those events go to processSubItem.
 */
using System;

namespace com.elderen.ui
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IActionListener;")]
	public partial class WindowsMenuItem : com.elderen.uifactory.IActionListener
	{
		private com.elderen.uifactory.IMenu menu;
		/// <summary>
		/// Count of items the menu had at construction; items at or after this index are the
		/// rebuilt window entries.
		/// </summary>
		private int removeTo;
		public static com.elderen.uifactory.IActionListener getActionListener(com.elderen.uifactory.IMenu menu)
		{
			return new com.elderen.ui.WindowsMenuItem(menu);
		}

		public WindowsMenuItem(com.elderen.uifactory.IMenu menu)
		{
			this.menu = menu;
			removeTo = menu.getMenuItemCount();
		}

		public virtual void  actionPerformed(com.elderen.uifactory.IActionEvent evt)
		{
			com.elderen.ui.WindowsMenuItem gx =this;
			com.elderen.uifactory.IMenuItem source=(com.elderen.uifactory.IMenuItem) evt.getSource();
			// Reference comparison: only the menu itself triggers a rebuild, and any other source
			// is treated as an added entry.
			if ((object)source == (object)menu)
				gx.processMenu(source);
			else
				gx.processSubItem(source);
		}

		private void  processMenu(com.elderen.uifactory.IMenuItem source)
		{
			int count=menu.getMenuItemCount();
			// Removes from the end so lower indexes stay valid; with count 7 and removeTo 4,
			// indexes 6, 5 and 4 go.
			for(int imenu=count-1;imenu>=removeTo;imenu--)
				menu.removeMenuItem(imenu);
			string [] windows=com.elderen.uifactory.UIFactory.getMDIFrame().listWindows();
			for(int iwindow=0;iwindow<windows.Length;iwindow++)
			{
				// Windows 0–9 get entries with mnemonics &0 to &9; the eleventh window instead
				// adds one selection entry and ends the loop.
				if (iwindow < 10)
				{
					com.elderen.uifactory.IMenuItem item=com.elderen.uifactory.UIFactory.getMenuItem("&"+iwindow+" "+windows[iwindow],"gx_win_" + iwindow,"",0,false,true,false);
					menu.add(item);
					item.addActionListener((com.elderen.uifactory.IActionListener)this);
				}
				else
				{
					string mdiText=com.elderen.Application.getClientMessages().getMessage("GX_MnuWindow");
					int pos;
					// Strips every '&' so that only the leading one added below acts as the
					// mnemonic.
					while ((pos=com.ms.vjsharp.lang.StringImpl.indexOf(mdiText,'&'))!=-1)
						mdiText=com.ms.vjsharp.lang.StringImpl.substring(mdiText,0,pos) + com.ms.vjsharp.lang.StringImpl.substring(mdiText,pos+1);

					com.elderen.uifactory.IMenuItem item=com.elderen.uifactory.UIFactory.getMenuItem("&"+mdiText + "s...","gx_selectWindow","",0,false,true,false);
					menu.add(item);
					item.addActionListener((com.elderen.uifactory.IActionListener)this);
					break;
				}
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
