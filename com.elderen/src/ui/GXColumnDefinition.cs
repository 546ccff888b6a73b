/*
 * Holds the fixed settings of one grid column: the GUIObject that edits its cells, the title text
 * and colours, the width, the title font and the accept and visible flags. The constructor sets
 * all values, and the getters read them back. Only the width can be changed afterwards, through
 * setWidth.
 */
using System;

namespace com.elderen.ui{
	/// <summary>
	/// The class encapsulates the column definition, used by both subfile classes GXTableSubfile and GXNovaTable
	/// </summary>
	public class GXColumnDefinition
	{
		private GUIObject gui;
		private String title;
		private int titleForeGround;
		private int titleBackGround;
		private int width;
		private com.elderen.uifactory.IFont font;
		private bool accept;
		private bool visible;

		public GXColumnDefinition( GUIObject gui, String title, int titleForeGround, int titleBackGround, int width, com.elderen.uifactory.IFont font, bool accept, bool visible)
		{
			this.gui = gui;
			this.title = title;
			this.titleForeGround = titleForeGround;
			this.titleBackGround = titleBackGround;
			this.width = width;
			this.font = font;
			this.accept = accept;
			this.visible = visible;
		}

		public virtual String getTitle()
		{
			return title;
		}

		public virtual GXComponent getGXComponent()
		{
			// Delegates to the wrapped GUIObject, so gui must not be null when this is called.
			return gui.getGXComponent();
		}

		public virtual GUIObject getGUIObject()
		{
			return gui;
		}

		public virtual int getIBackground()
		{
			return titleBackGround;
		}

		public virtual int getIForeground()
		{
			return titleForeGround;
		}

		public virtual int getWidth()
		{
			return width;
		}

	/// <summary>
	/// A GXColumna copies this width into its own fields when it is built, so a column created
	/// earlier keeps the value it copied.
	/// </summary>
	public virtual void setWidth(int w) {
		width=w;
	}

		public virtual com.elderen.uifactory.IFont getIFont()
		{
			return(font);
		}

		public virtual bool getAccept()
		{
			return (accept);
		}

		public virtual bool getVisible()
		{
			return (visible);
		}

	} // end of class GXColumnDefinition

} // end of namespace com.elderen.ui
