/*
 * Presents a button to the rest of the UI factory through IGXButton while hiding which control
 * actually sits on the panel. A label that fits on one line gets a native WFCGXButtonText; a
 * wrapped label or a bitmap gets an owner-drawn WFCGXButtonImage. The comp field points at
 * whichever control is live, and visibility, geometry, focus and font calls go to it, while
 * caption, listener and tooltip calls pick btext or bimage. setBitmap can swap a text button for
 * an image button at run time and re-registers listeners on the new control. Each constructor ends
 * with initialize, which applies the font and the panel's key listeners.
 */
namespace com.elderen.uifactory.wfc
{
   using System;
   using com.elderen.uifactory;
   using com.ms.vjsharp.lang;
   using com.ms.vjsharp.util;
   using com.ms.wfc.ui;
   using java.lang;


   public class WFCGXButton : IGXButton, IActionListener
   {
      
      /// <summary>
      /// The live control. setBitmap reassigns it, so geometry and state calls made afterwards
      /// reach the image button.
      /// </summary>
      private IComponent comp;
      private com.elderen.ui.GXPanel panel;
      /// <summary>
      /// Only one of btext and bimage is set at a time: the constructors create one of them, and
      /// setBitmap clears btext when it creates bimage.
      /// </summary>
      private WFCGXButtonText btext;
      private WFCGXButtonImage bimage;
      private IFont font;
      private int x;
      private int y;
      private int w;
      private int h;
      /// <summary>
      /// Stored by setDefault and returned narrowed to a signed byte by getDefault; nothing else
      /// here reads it.
      /// </summary>
      private int def;
      private sbyte FontUnderline;
      private sbyte FontStrikethru;
      /// <summary>
      /// Holds the last listener passed to addActionListener; setBitmap re-registers it on the
      /// replacement image button.
      /// </summary>
      private IActionListener actionListener;
      private String p_Tag = "";
      private String imgtxt;
      private WFCMouseListener mouseListener;

      [com.ms.vjsharp.cor.JavaFlags(0)]
      public String tooltip = "";


      public WFCGXButton(com.elderen.ui.GXPanel panel, String label, int x, int y, int w, int h, IFont font)
      {
         // Measures with the panel's graphics and the button's own font, so the line-height
         // comparison below matches what the control will draw.
         Graphics graphics = ((WFCPanel) panel.getIPanel()).createGraphics();
         graphics.setFont((Font) font.getUIPeer());
          // Compares the height of a single character with the height of the label laid out within
          // width w. A label that needs more than one line goes to the image button, which lays
          // its caption out within its own width. For example, a label that wraps to two lines at
          // w = 60 measures about twice the height of "i" and takes this branch.
          if (graphics.getTextSize("i", new com.ms.wfc.ui.Rectangle(0, 0, 100, 32767), 16).y < graphics.getTextSize(label, new com.ms.wfc.ui.Rectangle(0, 0, w, 32767), 16).y)
         {
            // Created with an empty image name, so getBitmap and ToString return an empty string
            // for this variant; the label becomes the caption instead.
            imgtxt = "";
            comp = bimage = new WFCGXButtonImage(panel, "", x, y, w, h);
            this.font = font;
            this.panel = panel;
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
            // The caption is set once the control exists; the font reaches it later through
            // initialize, since WFCGXButtonImage takes no font argument.
            setCaption(label);
         }
         else
         {
            // Single-line labels use the native button, which receives the font in its own
            // constructor.
            comp = btext = new WFCGXButtonText(panel, label, x, y, w, h, font);
            this.panel = panel;
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
            // The font getters read this field.
            this.font = font;
         }
         // The measuring graphics is only needed for the comparison above and is released before
         // initialize runs.
         graphics.dispose();
         initialize();
      }

      /// <summary>
      /// Bitmap button: WFCGXButtonImage loads the named image at the given size, and the font is
      /// read back from that control, so the font getters report its font.
      /// </summary>
      public WFCGXButton(com.elderen.ui.GXPanel panel, String imgtxt, int x, int y, int w, int h)
      {
         this.imgtxt = imgtxt;
         comp = bimage = new WFCGXButtonImage(panel, imgtxt, x, y, w, h);
         this.font = bimage.getIFont();
         this.panel = panel;
         this.x = x;
         this.y = y;
         this.w = w;
         this.h = h;
         initialize();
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

      /// <summary>
      /// Identity comparison with the live control, so after setBitmap, events from the removed
      /// text button no longer match.
      /// </summary>
      public virtual bool isEventSource(Object source)
      {
         return source == comp;
      }

      /// <summary>
      /// Requires comp to be set and, when present, font. It applies the font, then copies each key
      /// listener registered on the panel at that moment to the live control; listeners added to
      /// the panel later are not picked up here.
      /// </summary>
      public virtual void initialize()
      {
         WFCGXButton gxButton = this;
         if (font != null)
            comp.setIFont(font);
         gxButton.addKeyListener();
      }

      public virtual void requestFocus()
      {
         comp.requestFocus();
      }

      public virtual bool isFocusTraversable()
      {
         return comp.isFocusTraversable();
      }

      public virtual void setFocusTraversable(bool focusTraversable)
      {
         comp.setFocusTraversable(focusTraversable);
      }

      public virtual void setFiresEvents(bool firesEvents)
      {
         ((IButton) comp).setFiresEvents(firesEvents);
      }

      public virtual bool firesEvents()
      {
         return ((IButton) comp).firesEvents();
      }

      /// <summary>
      /// Created lazily on first use and bound to whichever control exists at that moment; setBitmap
      /// binds a new one to the image button that replaces the text one.
      /// </summary>
      private WFCMouseListener getMouseListener()
      {
         if (mouseListener == null)
            if (btext == null)
                mouseListener = new WFCMouseListener(bimage);
            else
                mouseListener = new WFCMouseListener(btext);
         return mouseListener;
      }

      public virtual void removeMouseListener(IMouseListener l)
      {
         WFCGXButton gxButton = this;
         gxButton.getMouseListener().removeListener(l);
      }

       public virtual void addMouseListener(IMouseListener l)
       {
           WFCGXButton gxButton = this;
            gxButton.getMouseListener().addListener(l);
        }

        /// <summary>
        /// Runs during construction and again after setBitmap, each time against whichever of btext
        /// or bimage exists.
        /// </summary>
        private void addKeyListener()
        {
            java.util.Enumeration enumeration = panel.getKeyListeners();
            while (enumeration.hasMoreElements())
                if (btext != null)
                    btext.addKeyListener((IKeyListener)enumeration.nextElement());
                else
                    bimage.addKeyListener((IKeyListener) enumeration.nextElement());
        }

        public virtual void addFocusListener(IFocusListener l)
        {
            if (btext != null)
                btext.addFocusListener(l);
            else
                bimage.addFocusListener(l);
        }

        /// <summary>
        /// Only one listener is remembered for the swap in setBitmap. On the image button this
        /// object is registered first, and the image button notifies listeners in the order they
        /// were added, so focus moves to the button before the caller's listener runs.
        /// </summary>
        public virtual void addActionListener(IActionListener listener)
        {
            actionListener = listener;
            if (btext != null)
                btext.addActionListener(listener);
            else
            {
                bimage.addActionListener(this);
                bimage.addActionListener(listener);
            }
        }

        /// <summary>
        /// Reached only through the image button's action list, where addActionListener registers
        /// this object.
        /// </summary>
        public virtual void actionPerformed(IActionEvent e)
        {
            bimage.requestFocus();
        }

        public virtual IComponent getIComponent()
        {
            return comp;
        }

        public virtual Object getUIPeer()
        {
            return comp.getUIPeer();
        }

        public virtual void setCaption(String newcaption)
        {
            if (btext == null)
                bimage.setCaption(newcaption);
            else
                btext.setCaption(newcaption);
        }

        /// <summary>
        /// The text button's caption is its label; the image button keeps its caption separately.
        /// </summary>
        public virtual String getCaption()
        {
            if (btext == null)
                return bimage.getCaption();
            else
                return btext.getLabel();
        }

        /// <summary>
        /// A text button has no bitmap and reports an empty string.
        /// </summary>
        public virtual String getBitmap()
        {
            if (bimage == null)
                return "";
            else
                return bimage.getImage();
        }

        /// <summary>
        /// On a text button, this builds an image button at the x, y, w, h given to the
        /// constructor, removes the text button from the panel, and re-registers mouse, key and
        /// action listeners before refreshing the panel. On an image button it only reloads the
        /// image.
        /// </summary>
        public virtual void setBitmap(String img)
        {
            if (bimage == null)
            {
                comp = bimage = new WFCGXButtonImage(panel, img, x, y, w, h);
                panel.remove(btext);
                btext = null;
                // The mouse listeners move to the new control with a listener bound to it.
                if (mouseListener != null)
                {
                    // Takes the old listener list before clearing the field, so getMouseListener
                    // creates a fresh listener bound to bimage on the first re-add.
                    java.util.Vector mouseListeners = mouseListener.list;
                    mouseListener = null;
                    for (int i = 0; i < mouseListeners.size(); i++)
                        addMouseListener((IMouseListener) mouseListeners.elementAt(i));
                }
                addKeyListener();
                addActionListener(actionListener);
                panel.refresh();
            }
            else
                bimage.setImage(img);
        }

        public virtual void setDefault(int def)
        {
            this.def = def;
        }

        /// <summary>
        /// Narrowed to a signed byte; for example, setDefault(200) reads back as -56.
        /// </summary>
        public virtual sbyte getDefault()
        {
            return (sbyte) def;
        }

        public virtual void setEnabled(bool enabled)
        {
            comp.setEnabled(enabled);
        }

        /// <summary>
        /// Any nonzero value enables the control; getGXEnabled reports back 1 or 0.
        /// </summary>
        public virtual void setGXEnabled(int enabled)
        {
            IComponent compo = comp;
            int i;
            if (enabled == 0)
                i = 0;
            else
                i = 1;
            compo.setEnabled(i != 0);
        }

        public virtual sbyte getGXEnabled()
        {
            return (sbyte) (!comp.isEnabled() ? 0 : 1);
        }

        public virtual void setGXVisible(int visible)
        {
            IComponent compo = comp;
            int i;
            if (visible == 0)
                i = 0;
            else
                i = 1;
            compo.setVisible(i != 0);
        }

        public virtual sbyte getGXVisible()
        {
            return (sbyte) (!comp.isVisible() ? 0 : 1);
        }

        /// <summary>
        /// The panel holds geometry per control, keyed on comp.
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
        /// The font setters act through UIFactory on the live control, while the getters read the
        /// font field set at construction.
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

        public virtual void setFontName(String NewFontName)
        {
            UIFactory.setFontName(comp, NewFontName);
        }

        public virtual String getFontName()
        {
            return font.getName();
        }

        public virtual void setFontSize(int NewFontSize)
        {
            UIFactory.setFontSize(comp, NewFontSize);
        }

        public virtual sbyte getFontSize()
        {
            // The size is narrowed to a signed byte, so sizes above 127 wrap negative.
            return (sbyte) font.getGXSize();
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

        /// <summary>
        /// Stored here for getTooltip and registered with the containing WFCFrame against the live
        /// control; the image button is used when it exists.
        /// </summary>
        public virtual void setTooltip(String tooltip)
        {
            this.tooltip = tooltip;
            if (bimage != null)
                ((WFCFrame) bimage.getForm()).setTooltip(bimage, tooltip);
            else
                ((WFCFrame) btext.getForm()).setTooltip(btext, tooltip);
        }

        public virtual String getTooltip()
        {
            return tooltip;
        }

        public virtual void setTag(String value)
        {
            p_Tag = value;
        }

        public virtual String getTag()
        {
            return p_Tag;
        }

        /// <summary>
        /// Returns the image name for the image variant and the caption otherwise, so a
        /// wrapped-label button prints as an empty string.
        /// </summary>
        public override String ToString()
        {
            return bimage != null ? getBitmap() : getCaption();
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
