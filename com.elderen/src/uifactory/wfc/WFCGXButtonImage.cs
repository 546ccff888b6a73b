/*
 * Draws a button by hand on a panel. The control keeps a pressed flag (fy) and a focus flag
 * (focusIn), updated from mouse and focus events. onPaint renders the background, centered image,
 * caption, 3D border and focus outline into an off-screen bitmap, then copies it to the screen.
 * Clicks and the space key both reach actionPerformed, which sends a WFCActionEvent to each
 * registered IActionListener in order. The Click handler is hooked when the first listener is
 * added, so a button with no listeners raises no actions. When the control is disabled, the image
 * is greyed pixel by pixel.
 */
namespace com.elderen.uifactory.wfc
{
   using System;
   using com.elderen.uifactory;
   using com.ms.vjsharp.lang;
   using com.ms.vjsharp.util;
   using com.ms.wfc.core;
   using com.ms.wfc.ui;
   using java.lang;
   using java.util;

   
   public class WFCGXButtonImage : WFCComponent, IButton
   {
      /// <summary>
      /// Read only by firesEvents.
      /// </summary>
      private bool fx = true;
      private String caption = "";
      private Bitmap image;
      private com.elderen.ui.GXPanel panel;

      [com.ms.vjsharp.cor.JavaFlags(0)]
      public bool mouseIn;

      /// <summary>
      /// True between mouse down and mouse up; selects the pressed border style in onPaint.
      /// </summary>
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public bool fy;

      /// <summary>
      /// True while the control holds focus; adds the gray focus rectangle when the button is not
      /// pressed.
      /// </summary>
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public bool focusIn;
      private String imageName;
      /// <summary>
      /// Fallback fill used when the parent returns no brush.
      /// </summary>
      private static Brush backgroundBrush;

      [com.ms.vjsharp.cor.JavaFlags(0)]
      public Vector actionList = new Vector();
      /// <summary>
      /// Keeps the Click handler from being added a second time when the listener list empties and
      /// refills.
      /// </summary>
      private bool clickHooked;
        
        public virtual void setFiresEvents(bool firesEvents)
        {
            fx = firesEvents;
        }

        public virtual bool firesEvents()
        {
            return fx;
        }

        public WFCGXButtonImage(com.elderen.ui.GXPanel panel, String imgTxt, int x, int y, int w, int h)
        {
            // Loads the image already sized to the control's bounds; when this yields null,
            // onPaint draws only the caption and border.
            image = WFCUIFactory.getImage(imgTxt, w, h);
            imageName = imgTxt;
            this.panel = panel;
            panel.add(this);
            panel.setShape(this, x, y, w, h);
            // These handlers keep the focus and mouse flags, and each change invalidates the
            // control for a repaint.
            addOnEnter(new com.ms.wfc.core.EventHandler(this, "focusGained"));
            addOnLostFocus(new com.ms.wfc.core.EventHandler(this, "focusLost"));
            addOnMouseUp(new MouseEventHandler(this, "mouseUp"));
            addOnMouseDown(new MouseEventHandler(this, "mouseDown"));
            addOnKeyPress(new KeyPressEventHandler(this, "keyTyped"));
            // Starts outside the tab order.
            setTabStop(false);
        }

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool processDialogKey(int keyData)
        {
            return false;
        }

        public override Object getUIPeer()
        {
            return this;
        }

        public virtual void keyTyped(Object source, KeyPressEvent t)
        {
            WFCGXButtonImage gxButtonImage = this;
            // Only the space character triggers the action; the key event is passed on as the
            // event inside WFCActionEvent.
            if (t.keyChar == ' ')
                gxButtonImage.actionPerformed(source, t);
        }

        public virtual void onPaintOld(PaintEvent e)
        {
            int num1 = 0;
            int num2 = 1;
            if (StringImpl.length(caption) != 0)
                num1 = e.graphics.getTextSize(caption).y + num2;
            int width = getClientSize().x;
            int height = getClientSize().y;
            int num3 = height - num1;
            e.graphics.fill(0, 0, width, height, backgroundBrush);
            if (image != null)
                if (getEnabled())
                    e.graphics.drawImage(image, Utilities.doubleToInt((width - image.getSize().x)/2.0), Utilities.doubleToInt((num3 - image.getSize().y)/2.0));
                else
                {
                    e.graphics.drawImage(image, Utilities.doubleToInt((width - image.getSize().x)/2.0), Utilities.doubleToInt((num3 - image.getSize().y)/2.0));
                    disableImage(e.graphics, new Rectangle(0, 0, getClientSize().x, getClientSize().y));
                }
            if (StringImpl.length(caption) != 0)
            {
                int num4 = e.graphics.getTextSize(caption).x;
                e.graphics.drawString(caption, Utilities.doubleToInt((width - num4)/2.0), height - num1);
            }
            if (fy)
                e.graphics.drawBorder3D(0, 0, width, height, 10);
            else
            {
                e.graphics.drawBorder3D(0, 0, width, height, 5);
                if (focusIn)
                {
                    e.graphics.setPen(new Pen(Color.GRAY));
                    e.graphics.drawLines(new[]
                   {
                     new Point(2, 2),
                     new Point(width - 5, 2),
                     new Point(width - 5, height - 5),
                     new Point(2, height - 5)
                  });
                }
            }
        }

        /// <summary>
        /// Left empty because onPaint fills the whole client area itself, so erasing first would
        /// only draw the background twice.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void onEraseBackground(EraseBackgroundEvent @event)
        {
        }

        /// <summary>
        /// Paints into an off-screen bitmap the size of the client area, then copies it in one
        /// draw. When a caption exists, its height plus one pixel is reserved at the bottom and the
        /// image is centered in the rest. For an 80 x 60 client with a 15-pixel caption, height2 is
        /// 44 and a 32 x 32 image lands at (24, 6).
        /// </summary>
        public override void onPaint(PaintEvent pe)
        {
            int width1 = getClientSize().x;
            int height1 = getClientSize().y;
            Bitmap bitmap = new Bitmap(width1, height1);
            Graphics graphics = bitmap.getGraphics();
            // Copies the font and colors from the screen graphics, so text drawn off-screen
            // matches the screen's settings.
            graphics.setFont(pe.graphics.getFont());
            graphics.setTextColor(pe.graphics.getTextColor());
            graphics.setBackColor(pe.graphics.getBackColor());
            int num1 = 0;
            int num2 = 1;
            if (StringImpl.length(caption) != 0)
                num1 = pe.graphics.getTextSize(caption).y + num2;
            int height2 = height1 - num1;
            // Uses the parent's brush so the button blends into the panel background.
            Brush brush = getParent().getBrush();
            if (brush != null)
                graphics.fill(0, 0, width1, height1, brush);
            else
                graphics.fill(0, 0, width1, height1, backgroundBrush);
            if (image != null)
            {
                if (getEnabled())
                    graphics.drawImage(image, Utilities.doubleToInt((width1 - image.getSize().x)/2.0), Utilities.doubleToInt((height2 - image.getSize().y)/2.0));
                else
                {
                    graphics.drawImage(image, Utilities.doubleToInt((width1 - image.getSize().x)/2.0), Utilities.doubleToInt((height2 - image.getSize().y)/2.0));
                    // Greying runs before the caption and border are drawn, so only the background
                    // and the image lose their color.
                    disableImage(graphics, new Rectangle(0, 0, getClientSize().x, getClientSize().y));
                }
                if (StringImpl.length(caption) != 0)
                {
                    int align = 17;
                    // Measured on the screen graphics with the caption laid out within the control
                    // width; it is drawn with the same flags, so the layout matches the
                    // measurement.
                    int width2 = pe.graphics.getTextSize(caption, new com.ms.wfc.ui.Rectangle(0, 0, width1, 32767), align).x;
                    int height3 = pe.graphics.getTextSize(caption, new com.ms.wfc.ui.Rectangle(0, 0, width1, 32767), align).y;
                    // The caption sits at the bottom under the image and is centered horizontally.
                    graphics.drawString(caption, Utilities.doubleToInt((width1 - width2)/2.0), height1 - height3, width2,
                                        height3, align);
                }
            }
            else if (StringImpl.length(caption) != 0)
            {
                // Without an image, the caption is centered both ways.
                int align = 17;

                int width2 = pe.graphics.getTextSize(caption, new com.ms.wfc.ui.Rectangle(0, 0, width1, 32767), align).x;
                int height3 = pe.graphics.getTextSize(caption, new com.ms.wfc.ui.Rectangle(0, 0, width1, 32767), align).y;

                graphics.drawString(caption, Utilities.doubleToInt((width1 - width2)/2.0),
                                    Utilities.doubleToInt((height1 - height3)/2.0), width2, height3, align);
            }

            // Pressed and unpressed states use different border styles; the focus outline is drawn
            // only when the button is not pressed.
            if (fy)
                graphics.drawBorder3D(0, 0, width1, height1, 10);
            else
            {
                graphics.drawBorder3D(0, 0, width1, height1, 5);
                if (focusIn)
                {
                    graphics.setPen(new Pen(Color.GRAY, 2));
                    // A closed rectangle inset five pixels, drawn with a two-pixel gray pen.
                    graphics.drawLines(new[]
                   {
                     new Point(5, 5),
                     new Point(width1 - 5, 5),
                     new Point(width1 - 5, height1 - 5),
                     new Point(5, height1 - 5),
                     new Point(5, 5)
                  });
                }
            }
            // Nothing reaches the screen until this copy; the off-screen resources are released
            // after it.
            pe.graphics.drawImage(bitmap, 0, 0);
            graphics.dispose();
            bitmap.dispose();
        }

        public virtual void paintDisabledImage(Graphics graphi0, Image image1, Rectangle rectan2)
        {
        }

        /// <summary>
        /// Greys any pixel whose green differs from red or from blue by 2 or more, replacing it
        /// with the integer average of the three. For example, (200, 100, 50) becomes (116, 116,
        /// 116), while (120, 121, 120) stays. It reads and writes one pixel at a time across the
        /// whole rectangle.
        /// </summary>
        private static void disableImage(Graphics graphi0, Rectangle rectan1)
        {
            int num1 = rectan1.y + rectan1.height;
            int num5 = rectan1.x;
            int num6 = rectan1.y;
            int num2 = rectan1.x + rectan1.width;
            for (int index1 = num6; index1 < num1; ++index1)
            {
                for (int index2 = num5; index2 < num2; ++index2)
                {
                    Color pixel = graphi0.getPixel(index2, index1);
                    int red = pixel.getRed();
                    int blue = pixel.getBlue();
                    int green = pixel.getGreen();
                    if (java.lang.Math.abs(green - red) >= 2 || java.lang.Math.abs(green - blue) >= 2)
                    {
                        int num7 = (red + blue + green)/3;
                        graphi0.setPixel(index2, index1, new Color(num7, num7, num7));
                    }
                }
            }
        }

        private void paintDisabledImage(Graphics g, Image image, int width, int height)
        {
            g.setBrush(new Brush(Color.CONTROLLIGHTLIGHT));
            g.drawImage(image, width + 1, height + 1, RasterOp.BRUSH);
            g.setBrush(new Brush(Color.CONTROLDARK));
            g.drawImage(image, width, height, RasterOp.BRUSH);
        }

        public virtual void focusGained(Object source, Event @event)
        {
            focusIn = true;
            invalidate();
        }

        public virtual void focusLost(Object source, Event @event)
        {
            focusIn = false;
            invalidate();
        }

        public virtual void mouseUp(Object source, MouseEvent @event)
        {
            fy = false;
            invalidate();
        }

        public virtual void mouseDown(Object source, MouseEvent @event)
        {
            fy = true;
            invalidate();
        }

        public virtual String getCaption()
        {
            return caption;
        }

        public virtual void setCaption(String caption)
        {
            this.caption = caption;
            invalidate();
        }

        /// <summary>
        /// Invalidates so the greyed or colored image is repainted right away.
        /// </summary>
        public override void setEnabled(bool value)
        {
            base.setEnabled(value);
            invalidate();
        }

        /// <summary>
        /// WFCGXButton registers tooltips for this control on the form, not here.
        /// </summary>
        public virtual String getTooltip()
        {
            return "";
        }

        public virtual void setTooltip(String tooltipText)
        {
        }

        /// <summary>
        /// Reloads the image sized to the control's current width and height, then repaints.
        /// </summary>
        public virtual void setImage(String imgTxt)
        {
            image = WFCUIFactory.getImage(imgTxt, getWidth(), getHeight());
            imageName = imgTxt;
            invalidate();
        }

        public virtual String getImage()
        {
            return imageName;
        }

        public virtual void removeActionListener(IActionListener l)
        {
            actionList.removeElement(l);
        }

        /// <summary>
        /// The Click handler is hooked once, on the first listener. Adding A hooks it; removing A
        /// and then adding B leaves that single hook, so B is called once per click.
        /// </summary>
        public virtual void addActionListener(IActionListener l)
        {
            actionList.addElement(l);
            if (actionList.size() == 1 && !clickHooked)
            {
                addOnClick(new com.ms.wfc.core.EventHandler(this, "actionPerformed"));
                clickHooked = true;
            }
        }

        /// <summary>
        /// Each listener gets its own WFCActionEvent built from the same source and event.
        /// </summary>
        private void actionPerformed(Object source, Event e)
        {
            Enumeration enumeration = actionList.elements();
            while (enumeration.hasMoreElements())
                ((IActionListener) enumeration.nextElement()).actionPerformed(new WFCActionEvent(source, e));
        }

        /// <summary>
        /// The caption is kept by setCaption; label calls do nothing here.
        /// </summary>
        public virtual void setLabel(String label)
        {
        }

        public virtual String getLabel()
        {
            return "";
        }

        /// <summary>
        /// Drops the panel it was added to; the panel and the other controls on it stay.
        /// </summary>
        public override void dispose()
        {
            if (image != null)
                image.dispose();
            panel = null;
            base.dispose();
        }
    }
}
