/*
 * Native push button used by WFCGXButton for single-line labels. It adds itself to the panel at
 * the given bounds, takes the font's peer, and maps caption calls onto the button label.
 */
namespace com.elderen.uifactory.wfc
{
   using System;
   using com.elderen.uifactory;
   using com.ms.wfc.ui;
   using java.lang;

   
   public class WFCGXButtonText : WFCButton
   {
      private String text;
      private com.elderen.ui.GXPanel panel;

      public WFCGXButtonText(com.elderen.ui.GXPanel panel, String label, int x, int y, int w, int h, IFont font) : base(label)
      {
         this.panel = panel;

         panel.add(this);
         panel.setShape(this, x, y, w, h);
         setFont((Font) font.getUIPeer());
      }

      public virtual void setCaption(String caption)
      {
         setLabel(caption);
      }

      public virtual String getCaption()
      {
         return getLabel();
      }
   }
}
