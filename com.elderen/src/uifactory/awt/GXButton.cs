/*
 * Wraps either a text button or a picture button behind the IGXButton interface, and keeps comp
 * pointed at whichever one is live so that enabling, visibility, focus, layout and font calls all
 * go to it. The text constructor fills btext and the picture constructor fills bimage. Calling
 * setBitmap on a text button builds a picture button in its place, removes the text one from the
 * panel, and replays the panel's key listeners and the stored action listener onto the new button.
 * Position and size are read and written through the owning panel, not on the component itself.
 */
using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.util;
using java.awt;
using java.awt.@event;
using java.applet;
using com.elderen;
using com.elderen.uifactory;
using com.elderen.uifactory.awt;
using com.elderen.ui;
namespace com.elderen.uifactory.awt
{
	[JavaInterfaces("1;com/elderen/uifactory/IGXButton;")]
	public partial class GXButton : IGXButton
	{
		/// <summary>
		/// The live button. It always equals whichever of btext and bimage is non-null, and
		/// setBitmap moves it to bimage when a text button becomes a picture.
		/// </summary>
		private IComponent comp;
		private com.elderen.ui.GXPanel panel;
		/// <summary>
		/// Exactly one of btext and bimage is non-null at a time, and the text-versus-picture
		/// branches test which one is set.
		/// </summary>
		private GXButtonText btext;
		private GXButtonImage bimage;
		private IFont font;
		/// <summary>
		/// Constructor bounds, kept so that setBitmap can place a new picture button where the text
		/// one was.
		/// </summary>
		private int x;
		private int y;
		private int w;
		private int h;
		/// <summary>
		/// Stored as int but returned as sbyte by getDefault, so a value of 300 comes back as 44.
		/// </summary>
		private int def;
		private sbyte FontUnderline;
		private sbyte FontStrikethru;
		/// <summary>
		/// The latest listener passed to addActionListener, kept so that setBitmap can attach it to
		/// a newly built picture button.
		/// </summary>
		private IActionListener actionListener;
		private string p_Tag;
		private string imageName;
		[JavaFlags(0)]
		public string tooltip;
		/// <summary>
		/// Built lazily by getMouseListener around the button that is live at its first call.
		/// </summary>
		private AWTMouseListener MouseListener;
		public virtual System.Object MemberwiseClone()
		{
			return this;
		}
		public virtual bool isEventSource(object source)
		{
			// Compares by reference against the live button, so after a swap only events from the
			// picture button match.
			return source == comp;
		}
		public virtual bool isEnabled()
		{
			return comp.isEnabled();
		}
		public virtual bool isVisible()
		{
			return comp.isVisible();
		}
		public virtual com.elderen.ui.GXPanel getPanel()
		{
			return panel;
		}
		public GXButton(com.elderen.ui.GXPanel panel, string label, int x, int y, int w, int h, IFont font)
		{
			p_Tag = "";
			imageName = "";
			tooltip = "";
			// Text form: GXButtonText adds itself to the panel at these bounds.
			comp = (btext = new GXButtonText(panel, label, x, y, w, h, font));
			this.panel = panel;
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			this.font = font;
			addKeyListener();
		}
		/// <summary>
		/// Picture form: imgtxt is both the image name and what getBitmap returns; font starts as
		/// the default MS Sans Serif 8.
		/// </summary>
		public GXButton(com.elderen.ui.GXPanel panel, string imgtxt, int x, int y, int w, int h)
		{
			p_Tag = "";
			imageName = "";
			tooltip = "";
			comp = (bimage = new GXButtonImage(panel, x, y, w, h));
			bimage.setImage(AWTUIFactory.getImage(imgtxt, bimage));
			this.panel = panel;
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			imageName = imgtxt;
			font = new AWTFont("MS Sans Serif", 1, 8);
			addKeyListener();
		}
		public virtual void requestFocus()
		{
			comp.requestFocus();
		}
		public virtual void setFiresEvents(bool firesEvents)
		{
			((IButton)comp).setFiresEvents(firesEvents);
		}
		public virtual bool firesEvents()
		{
			return ((IButton)comp).firesEvents();
		}
		public virtual bool isFocusTraversable()
		{
			return comp.isFocusTraversable();
		}
		public virtual void setFocusTraversable(bool focusTraversable)
		{
			comp.setFocusTraversable(focusTraversable);
		}
		/// <summary>
		/// Copies every key listener registered on the panel onto the live button. It runs after
		/// each new button is created, so panel-wide key handling reaches that button too.
		/// </summary>
		private void addKeyListener()
		{
			Enumeration keyListeners = panel.getKeyListeners();
			while (keyListeners.hasMoreElements())
			{
				comp.addKeyListener((IKeyListener)keyListeners.nextElement());
			}
		}
		public virtual void addFocusListener(java.awt.@event.FocusListener l)
		{
			if (btext != null)
			{
				((global::java.awt.Component)btext).addFocusListener(l);
			}
			else
			{
				((global::java.awt.Component)bimage).addFocusListener(l);
			}
		}
		public virtual void addActionListener(IActionListener listener)
		{
			// Stored before attaching so that a later setBitmap can reattach it; a second call
			// replaces the stored listener.
			actionListener = listener;
			if (btext != null)
			{
				btext.addActionListener(listener);
			}
			else
			{
				if (bimage != null)
				{
					bimage.addActionListener(listener);
				}
			}
		}
		public virtual IComponent getIComponent()
		{
			return comp;
		}
		public virtual object getUIPeer()
		{
			return comp.getUIPeer();
		}
		public virtual void setCaption(string newcaption)
		{
			if (btext == null)
			{
				bimage.setCaption(newcaption);
			}
			else
			{
				btext.setCaption(newcaption);
			}
		}
		public virtual string getCaption()
		{
			if (btext == null)
			{
				return bimage.getCaption();
			}
			return btext.getLabel();
		}
		public virtual string getBitmap()
		{
			return imageName;
		}
		public virtual void setBitmap(string img)
		{
			// The first call on a text button swaps in a picture button at the constructor bounds.
			// Later calls only reload the image and repaint.
			if (bimage == null)
			{
				bimage = new GXButtonImage(panel, x, y, w, h);
				bimage.setImage(AWTUIFactory.getImage(img, bimage));
				// Removing the text button and clearing btext leaves one button on the panel, and
				// sends every later text/picture branch down the picture path.
				panel.remove(btext);
				btext = null;
				// comp now refers to the picture button, so enabled, visible and layout calls after
				// the swap act on it.
				comp = bimage;
				// Reattach what the old button had: the panel's key listeners and the stored
				// action listener.
				addKeyListener();
				addActionListener(actionListener);
				panel.refresh();
			}
			else
			{
				bimage.setImage(AWTUIFactory.getImage(img, bimage));
				bimage.repaint();
			}
			// Recorded in both branches, so getBitmap returns the last name passed here.
			imageName = img;
		}
		public virtual void setDefault(int def)
		{
			this.def = def;
		}
		public virtual sbyte getDefault()
		{
			return (sbyte)def;
		}
		public virtual void setEnabled(bool enabled)
		{
			comp.setEnabled(enabled);
		}
		public virtual void setGXEnabled(int enabled)
		{
			// Any nonzero value enables, so 1 and -1 both count as true; getGXEnabled answers 1 or
			// 0.
			comp.setEnabled(enabled != 0);
		}
		public virtual sbyte getGXEnabled()
		{
			return (sbyte)(comp.isEnabled() ? 1 : 0);
		}
		public virtual void setGXVisible(int visible)
		{
			comp.setVisible(visible != 0);
		}
		public virtual sbyte getGXVisible()
		{
			return (sbyte)(comp.isVisible() ? 1 : 0);
		}
		/// <summary>
		/// Geometry goes through the panel, which holds each component's bounds.
		/// </summary>
		public virtual void setHeight(int height)
		{
			panel.setComponentHeight(comp, height);
		}
		public virtual int getHeight()
		{
			return panel.getComponentHeight(comp);
		}
		public virtual void setLeft(int left)
		{
			panel.setComponentLeft(comp, left);
		}
		public virtual int getLeft()
		{
			return panel.getComponentLeft(comp);
		}
		public virtual void setTop(int top)
		{
			panel.setComponentTop(comp, top);
		}
		public virtual int getTop()
		{
			return panel.getComponentTop(comp);
		}
		public virtual void setWidth(int width)
		{
			panel.setComponentWidth(comp, width);
		}
		public virtual int getWidth()
		{
			return panel.getComponentWidth(comp);
		}
		/// <summary>
		/// The font setters change the component through UIFactory, while the getters read the font
		/// field.
		/// </summary>
		public virtual void setFontBold(int NewFontBold)
		{
			UIFactory.setFontBold(comp, NewFontBold);
		}
		public virtual sbyte getFontBold()
		{
			return font.getGXBold();
		}
		public virtual void setFontItalic(int NewFontItalic)
		{
			UIFactory.setFontItalic(comp, NewFontItalic);
		}
		public virtual sbyte getFontItalic()
		{
			return font.getGXItalic();
		}
		public virtual void setFontName(string NewFontName)
		{
			UIFactory.setFontName(comp, NewFontName);
		}
		public virtual string getFontName()
		{
			return font.getName();
		}
		public virtual void setFontSize(int NewFontSize)
		{
			UIFactory.setFontSize(comp, NewFontSize);
		}
		public virtual sbyte getFontSize()
		{
			return (sbyte)font.getGXSize();
		}
		public virtual void setFontUnderline(int FontUnderline)
		{
			UIFactory.setFontUnderline(comp, FontUnderline);
		}
		public virtual sbyte getFontUnderline()
		{
			return font.getGXUnderline();
		}
		public virtual void setFontStrikethru(int FontStrikethru)
		{
			UIFactory.setFontStrikethru(comp, FontStrikethru);
		}
		public virtual sbyte getFontStrikethru()
		{
			return font.getGXStrikethru();
		}
		public virtual void setFocus()
		{
			comp.requestFocus();
		}
		public virtual void setTooltip(string tooltip)
		{
			this.tooltip = tooltip;
			// Only the picture button receives the tooltip; a text button just stores it for
			// getTooltip.
			if (bimage != null)
			{
				bimage.setTooltip(tooltip);
			}
		}
		public virtual string getTooltip()
		{
			return tooltip;
		}
		public virtual void setTag(string value)
		{
			p_Tag = value;
		}
		public virtual string getTag()
		{
			return p_Tag;
		}
		private AWTMouseListener getMouseListener()
		{
			// Wraps whichever button is live at the first call, and the same instance then serves
			// every later add and remove.
			if (MouseListener == null)
			{
				if (btext == null)
				{
					MouseListener = new AWTMouseListener(bimage);
				}
				else
				{
					MouseListener = new AWTMouseListener(btext);
				}
			}
			return MouseListener;
		}
		public virtual void removeMouseListener(IMouseListener l)
		{
			this.getMouseListener().removeListener(l);
		}
		public virtual void addMouseListener(IMouseListener l)
		{
			this.getMouseListener().addListener(l);
		}
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
