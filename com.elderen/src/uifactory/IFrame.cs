/*
 * A top-level window contract: menu bar, toolbar, status bar, title, border and caption buttons,
 * icon, modal display, window state, wait cursor and arrangement of MDI children. It extends
 * IContainer and redeclares some placement members that IComponent already has.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface IFrame : com.elderen.uifactory.IContainer
	{
		/// <summary>
		/// These layout codes, 1 to 4, are ints, the type that doMDILayout takes.
		/// </summary>
		const int ARRANGE_ICONS = 1;
		const int CASCADE = 2;
		const int TILE_HORIZONTAL = 3;
		const int TILE_VERTICAL = 4;
		void setGXHeight(int height, com.elderen.ui.GXMenuBar menuBar);
		int getGXHeight();
		void showModal();
		void setMenuBar(com.elderen.uifactory.IMenuBar menuBar);
		void setToolBar(com.elderen.uifactory.IToolBar toolBar);
		void setBorderType(int style);
		void setMaxButton(bool max);
		void setMinButton(bool min);
		void setCtrlBox(bool ctrl);
		void setShowInTaskbar(bool show);
		void setFormIcon(string icon);
		bool isFocusOwner(com.elderen.uifactory.IComponent c);
		void setTitle(string title);
		string getTitle();
		void setModal(bool isModal);
		void showFrame(com.elderen.ui.GXWorkpanel parent);
		/// <summary>
		/// setBounds, setLocation and setSize repeat IComponent's signatures, only with renamed
		/// parameters.
		/// </summary>
		void setBounds(int a, int b, int c, int d);
		void addWindowListener(com.elderen.uifactory.IWindowListener l);
		void setLocation(int a, int b);
		void setSize(int a, int b);
		void dispose();
		/// <summary>
		/// Adds an IPanel at a named place, beside IContainer's add(IComponent, string).
		/// </summary>
		void @add(com.elderen.uifactory.IPanel p, string place);
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setHeight(int height);
		int getHeight();
		void setWidth(int width);
		int getWidth();
		/// <summary>
		/// This takes top before left, while setBounds takes its horizontal position first.
		/// </summary>
		void setSizeAndPosition(int top, int left, int width, int height, com.elderen.ui.GXMenuBar menuBar);
		void setGXWindowState(int value);
		int getGXWindowState();
		bool isFocused();
		void setWaitCursor();
		void setNormalCursor();
		void addStatusBar(com.elderen.uifactory.IPanel panel, string pos);
		void doMDILayout(int layout);
		void setObjectName(string objectName);
		string getObjectName();
	}
}
