/*
 * Shows an image file inside a lightweight component on a panel. No bitmap is kept between paints:
 * paint and drawValue each load the file through WFCUIFactory.getImage, draw it and dispose it.
 * setBitmap only records the file name and may request a repaint. setStretch and setTransparent
 * change how the next load is done: sized to w and h or with -1 for both sizes, with transparency
 * applied once it has been set.
 */
namespace com.elderen.uifactory.wfc
{
   using System;
   using com.elderen.uifactory;
   using com.ms.vjsharp.lang;
   using com.ms.wfc.ui;
   using java.lang;

   
   public class WFCGXImage : WFCLightweightComponent, IGXImage
   {
      private Bitmap img;
      private com.elderen.ui.GXPanel panel;
      private String p_Tag = "";
      /// <summary>
      /// A value of 1 loads the image sized to w by h; any other value loads it with -1 for both
      /// sizes.
      /// </summary>
      private sbyte stretch = (sbyte) 1;
      private String imageFile;
      // -1 until setTransparent is called; then 0 or 1, applied to each loaded bitmap.
      private int transparent = -1;

      /// <summary>
      /// x, y, w and h form the paint rectangle; setWidth and setHeight keep w and h in step.
      /// </summary>
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public int x;
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public int y;
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public int w;
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public int h;
      /// <summary>
      /// Stored by setColWidth and not read in this class.
      /// </summary>
      private int width;

      public WFCGXImage(com.elderen.ui.GXPanel panel, String imageFile, int x, int y, int w, int h) : base(x, y, w, h)
      {
         this.panel = panel;
         setParent((WFCPanel) panel.getIPanel().getUIPeer());
         this.x = x;
         this.y = y;
         this.w = w;
         this.h = h;
         // Records the file name before the component is added to the panel.
         setBitmap(imageFile);
         panel.add(this);
         panel.setShape(this, x, y, w, h);
      }

      /// <summary>
      /// Reapplies the current file so that a repaint loads it in the new mode.
      /// </summary>
      public virtual void setStretch(sbyte value)
      {
         stretch = value;
         setBitmap(imageFile);
      }

      public override void setHeight(int height)
      {
         h = height;
         base.setHeight(height);
      }

      public override void setWidth(int width)
      {
         w = width;
         base.setWidth(width);
      }

      public virtual void setBitmap(String imageFile)
      {
         // An empty name records the change without requesting a repaint.
         if (StringImpl.length(imageFile) != 0)
            invalidate();
         this.imageFile = imageFile;
      }

      [com.ms.vjsharp.cor.JavaFlags(0)]
      public virtual void loadBitmap(String imageFile)
      {
         if (stretch == (sbyte) 1)
            img = WFCUIFactory.getImage(imageFile, w, h);
         else
            img = WFCUIFactory.getImage(imageFile, -1, -1);
         if (img != null && transparent != -1)
            img.setTransparent(transparent != 0);
      }

      public virtual String getBitmap()
      {
         return imageFile;
      }

      public override void paint(Graphics graphics)
      {
         // A hidden component draws nothing and loads nothing.
         if (!isVisible())
            return;
         if (imageFile != null)
         {
            loadBitmap(imageFile);
            if (img != null)
            {
               if (stretch == (sbyte) 1)
                  graphics.drawImage(img, new Rectangle(x, y, w, h), true);
               else
                  graphics.drawImage(img, new Rectangle(x, y, w, h), false);
               // Disposed right after drawing, so img is not usable outside the draw that loaded
               // it.
               img.dispose();
            }
         }
      }

      public virtual void setGXVisible(int visible)
      {
         WFCGXImage image = this;
         int i;
         if (visible == 0)
            i = 0;
         else
            i = 1;
         image.setVisible(i != 0);
      }

      public virtual sbyte getGXVisible()
      {
         return (sbyte) (!isVisible() ? 0 : 1);
      }

      public virtual void setTag(String value)
      {
         p_Tag = value;
      }

      public virtual String getTag()
      {
         return p_Tag;
      }

      public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
      {
         Graphics graphics1 = (Graphics) graphics.getUIPeer();
         // Loads a fresh bitmap, since paint disposes the one it loads.
         if (imageFile == null)
            return;
         loadBitmap(imageFile);
         if (img != null)
         {
            // Draws into the caller's rectangle, one pixel narrower than w, with the flag set to
            // true whatever stretch is; stretch still decides how the file is loaded.
            graphics1.drawImage(img, new Rectangle(x, y, w - 1, h), true);
            img.dispose();
         }
      }

      public virtual int getTopMargin()
      {
         return 0;
      }

      public virtual int getBottomMargin()
      {
         return 0;
      }

      public virtual int getLeftMargin()
      {
         return 0;
      }

      public virtual void setColWidth(int width)
      {
         this.width = width;
      }

      public virtual void parentUpdate()
      {
      }

      /// <summary>
      /// Recorded and applied to every bitmap loaded from now on.
      /// </summary>
      public virtual void setTransparent(int value)
      {
         transparent = value == 0 ? 0 : 1;
         invalidate();
      }

      /// <summary>
      /// The unset value -1 and the value 0 both read back as 0.
      /// </summary>
      public virtual int getTransparent()
      {
         return transparent == 1 ? 1 : 0;
      }
   }
}
