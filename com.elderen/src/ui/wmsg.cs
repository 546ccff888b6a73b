/*
 * A modal error dialog that shows a title, a message, Retry, Quit and Details buttons, and a
 * collapsible text box of details, then reports which button closed it. A caller passes the title,
 * label, detail text, a Retry-enable flag and a one-element output array to execute, which stores
 * them and calls start. GXStart loads localized captions, works out the collapsed height and hides
 * the details. Retry (or Enter under WFC) records 1 and Quit records 2, and both then call
 * cleanup. cleanup turns an unset result into 2 and writes it to the caller's array.
 */
using System;
using com.elderen;
using com.elderen.uifactory;

namespace com.elderen.ui
{
   /// <summary>
   /// Most overrides below return fixed form settings to GXWorkpanel; the dialog's behaviour lives
   /// in the E-routines, S112 and cleanup.
   /// </summary>
   public sealed class wmsg : GXWorkpanel
   {
      /// <summary>
      /// Builds its own ModelContext from the wmsg type when the caller supplies none.
      /// </summary>
      public wmsg( int remoteHandle ) : base(remoteHandle, new ModelContext( java.lang.Class.FromType(typeof(wmsg))) )
      {
      }

      public wmsg( int remoteHandle ,
                   ModelContext context ) : base( remoteHandle , context)
      {
      }

      public override string getFrmTitle( )
      {
         return "msg";
      }

      public override GXMenuBar getMenuBar( )
      {
         return null;
      }

      public override int getFrmTop( )
      {
         return 0;
      }

      public override int getFrmLeft( )
      {
         return 0;
      }

      public override int getFrmWidth( )
      {
         return 380;
      }

      public override int getFrmHeight( )
      {
         // Initial form height only; E13V012 resizes the form through S112 to AV8Height once it
         // starts.
         return (com.elderen.uifactory.UIFactory.isSWT() ? 310: 140);
      }

      public override string getHelpId( )
      {
         return "HLP_Wmsg.htm";
      }

      public override int getFrmBackground( )
      {
         return com.elderen.uifactory.UIFactory.getColor(15);
      }

      public override int getFrmForeground( )
      {
         return com.elderen.uifactory.UIFactory.getColor(6);
      }

      public override bool isMainProgram( )
      {
         return false;
      }

      public override bool isModal( )
      {
         return true;
      }

      public  bool hasDBAccess( )
      {
         return false;
      }

      public override int getRefreshTimeout( )
      {
         return 0;
      }

      public override bool getRefreshTimeoutAlways( )
      {
         return true;
      }

      public override bool getPaintAfterStart( )
      {
         return true;
      }

      public override int getBorderStyle( )
      {
         return 3;
      }

      public override bool getMaxButton( )
      {
         return false;
      }

      public override bool getMinButton( )
      {
         return false;
      }

      public override bool getCtrlBox( )
      {
         return false;
      }

      public override bool getShowInTaskbar( )
      {
         return true;
      }

      public override string getFormIcon( )
      {
         return "";
      }

      /// <summary>
      /// aP4 needs at least one element, because cleanup writes the result into aP4[0].
      /// </summary>
      public void execute( string aP0 ,
                           string aP1 ,
                           string aP2 ,
                           sbyte aP3 ,
                           sbyte[] aP4 )
      {
         execute_int(aP0, aP1, aP2, aP3, aP4);
      }

      private void execute_int( string aP0 ,
                                string aP1 ,
                                string aP2 ,
                                sbyte aP3 ,
                                sbyte[] aP4 )
      {
         // The inputs are stored before start() because E13V012 reads AV13Title, AV12Label and
         // AV10Canret while the form is starting.
         AV13Title = aP0;
         AV12Label = aP1;
         AV5Text = aP2;
         AV10Canret = aP3;
         this.aP4 = aP4;
         start();
      }

      /// <summary>
      /// E11V012 only calls the empty nextLoad, so a refresh just syncs AV5Text between the edit
      /// control and the variable.
      /// </summary>
      public override void standAlone( )
      {
         E11V012 ();
      }

      public override void GXRefresh( )
      {
         ControlsToVariables();
         GXRefreshCommand();
      }

      public  void GXRefreshCommand( )
      {
         standAlone();
         VariablesToControls();
      }

      /// <summary>
      /// Toggles the details box. When the box is visible, S112 collapses it. Otherwise the form
      /// grows by 155 and the box fills the new space below AV8Height. Outside WFC, AV8Height is
      /// 160, so the form becomes 315 high and the box gets top 160 and height 315-160-10-20=125.
      /// Under WFC this gives 295 and 295-140-10=145.
      /// </summary>
      public void E12V012( )
      {
         eventLevelContext();
         if ( edtText.getVisible() == 1 )
         {
            S112 ( ) ;
         }
         else
         {
            setHeight(getHeight() + 155);
            // The leading "<< " marks the button as collapsing; S112 restores the trailing " >>"
            // form.
            bttDetails.setCaption(new java.lang.StringBuffer().append("<< ").append(AV6Details).ToString());
            edtText.setVisible(1);
            edtText.setLeft(5);
            edtText.setWidth(getWidth() - 15);
            edtText.setTop(AV8Height);
            edtText.setHeight(getHeight() - edtText.getTop() - 10 - (com.elderen.uifactory.UIFactory.isWFC() ? 0 : 20));
         }
      }

      public override bool isMDI( )
      {
         return false;
      }

      public  void nextLoad( )
      {
      }

      public  void E11V012( )
      {
         /* Refresh Start */
         nextLoad();
         /* Refresh End */
      }

      public override void GXStart( )
      {
         E13V012( ) ;
      }

      public void E13V012( )
      {
         // Pulls the edit control's value into AV5Text before the start logic runs.
         eventNoLevelContext();
         Messages localHdlr = localUtil.getMessages();
         AV6Details = localHdlr.getMessage("GXM_err_details");
         AV16Quit = localHdlr.getMessage("GXM_err_quit");
         AV15Retry = localHdlr.getMessage("GXM_err_retry");
         bttQuit.setCaption(AV16Quit);
         bttRetry.setCaption(AV15Retry);
         bttDetails.setCaption(new java.lang.StringBuffer().append(AV6Details).append(" >>").ToString());
         // AV10Canret, as passed to execute, decides through setGXEnabled whether Retry can be
         // used.
         bttRetry.setGXEnabled((int)(AV10Canret));
         // Collapsed form height, 140 under WFC and 160 otherwise; E12V012 also uses it as the top
         // of the expanded details box.
         AV8Height = 140 + (com.elderen.uifactory.UIFactory.isWFC() ? 0 : 20);
         setCaption(AV13Title);
         lblLabel.setCaption(AV12Label);
         // Starts with the details hidden and the form at the collapsed height.
         S112 ( ) ;
      }

      public override void GXExit( )
      {
         E14V012( ) ;
      }

      /// <summary>
      /// Works out the value returned to the caller. AV14Res is still 0 from initialize unless
      /// Retry or Quit set it, and 0 is reported as 2, the same as Quit.
      /// </summary>
      public void E14V012( )
      {
         eventLevelContext();
         if (AV14Res == 0)
         {
            AV11Result = 2;
         }
         else
         {
            AV11Result = AV14Res;
         }
      }

      public override void GXEnter( )
      {
         E15V012( ) ;
      }

      /// <summary>
      /// Retry handler, also reached from Enter under WFC; records 1 and closes through cleanup.
      /// </summary>
      public void E15V012( )
      {
         eventLevelContext();
         AV14Res = 1;
         returnInSub = true;
         cleanup();
      }

      /// <summary>
      /// Quit handler; records 2 and closes through cleanup.
      /// </summary>
      public void E16V012( )
      {
         eventLevelContext();
         AV14Res = 2;
         returnInSub = true;
         cleanup();
      }

      /// <summary>
      /// Collapses the details: hides the box, restores the " &gt;&gt;" caption, shrinks the form
      /// back to AV8Height and parks the box at top 0, height 10.
      /// </summary>
      public void S112( )
      {
         /* 'CLOSE ERROR DETAILS' Routine */
         edtText.setVisible(0);
         bttDetails.setCaption(new java.lang.StringBuffer().append(AV6Details).append(" >>").ToString());
         setHeight(AV8Height);
         edtText.setTop(0);
         edtText.setHeight(10);
      }

      public override void screen( )
      {
         // Panel placed at 3,21 with the dialog's full 380x140 area; the controls below are
         // positioned inside it.
         GXPanel1 = new GXPanel(this, 3, 21, 380, 140);
         setIBackground(com.elderen.uifactory.UIFactory.getColor(15));
         setIForeground(com.elderen.uifactory.UIFactory.getColor(6));
         GXPanel1.refreshFrame();
         // Multi-line edit bound by name to AV5Text; its inner GXEdit is 67 high under SWT and 37
         // otherwise, while the wrapper keeps 37.
         edtText = new GUIObjectString(new GXEdit(40, "", com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 9), 293, 99, 87, (com.elderen.uifactory.UIFactory.isSWT() ? 67 : 37), GXPanel1, false, 2, GXTypeConstants.LONGVARCHAR, false), GXPanel1, 293, 99, 87, 37, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 9), false, "AV5Text");
         ((GXEdit) edtText.getGXComponent()).setAlignment(0);
         edtText.addFocusListener(this);
         edtText.getGXComponent().setHelpId("HLP_Wmsg.htm");
         bttRetry = com.elderen.uifactory.UIFactory.getGXButton( GXPanel1, "&Retry", 43, 108, 95, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8) );
         bttRetry.setTooltip("Retry");
         bttRetry.addActionListener(this);
         bttQuit = com.elderen.uifactory.UIFactory.getGXButton( GXPanel1, "&Quit", 146, 108, 95, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8) );
         bttQuit.setTooltip("Quit");
         bttQuit.addActionListener(this);
         bttDetails = com.elderen.uifactory.UIFactory.getGXButton( GXPanel1, "&Details >>", 248, 108, 95, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8) );
         bttDetails.setTooltip("Details >>");
         bttDetails.addActionListener(this);
         // This default label text is replaced at start by the caller's AV12Label.
         lblLabel = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "An unhandled exception has ocurred in your application. If you\nclick Continue, the application will ignore this error and attemp\nto continue", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8), false, 0, 87, 10, 288, 83);
         imgimg5 = com.elderen.uifactory.UIFactory.getGXImage( GXPanel1, "err_as.jpg", 0, 29, 85, 47);
         // Tab order covers the edit and the three buttons; the label and image are not focusable.
         focusManager.setControlList(new IFocusableControl[] {edtText, bttRetry, bttQuit, bttDetails});
      }

      public override void setFocusFirst( )
      {
         // Retry takes the initial focus, so Enter acts on it by default.
         setFocus(bttRetry, true);
      }

      public override void reloadDynamicLists( int id )
      {
      }

      public override void VariablesToControls( )
      {
         edtText.setValue(AV5Text);
      }

      public override void ControlsToVariables( )
      {
         AV5Text = edtText.getValue();
      }

      public  void eventNoLevelContext( )
      {
         ControlsToVariables();
      }

      public override void eventLevelContext( )
      {
         ControlsToVariables();
      }

      public  void eventLevelResetContext( )
      {
      }

      /// <summary>
      /// Maps each button click to its handler; clicks from any other source are ignored.
      /// </summary>
      public override void actionEventDispatch( Object eventSource )
      {
         if ( bttRetry.isEventSource(eventSource) ) {
            E15V012 ();
         }
         else if ( bttQuit.isEventSource(eventSource) ) {
            E16V012 ();
         }
         else if ( bttDetails.isEventSource(eventSource) ) {
            E12V012 ();
         }
      }

      public override void setCurrentGXCursor( Object eventSource )
      {
         if ( edtText.isEventSource(eventSource) ) {
            setGXCursor(edtText.getGXCursor());
         }
      }

      public override void gotFocusEventDispatch( Object eventSource )
      {
      }

      public override void focusEventDispatch( Object eventSource )
      {
      }

      /// <summary>
      /// Keeps AV5Text current whenever the edit control reports a change.
      /// </summary>
      public override void updateAttributes( Object eventSource )
      {
         if ( edtText.isEventSource(eventSource) ) {
            AV5Text = edtText.getValue();
         }
      }

      public override void itemEventDispatch( Object eventSource )
      {
      }

      public override void mouseEventDispatch(Object eventSource, int modifier)
      {
      }

      public override bool keyEventDispatch(Object eventSource, int keyCode)
      {
         // Enter is reported as handled on every UI factory, but it triggers Retry only under WFC.
         if (triggerEventEnter(eventSource, keyCode))
         {
            if (com.elderen.uifactory.UIFactory.isWFC()) {E15V012 ();}
            return true;
         }
         return false;
      }

      public override bool menuActionPerformed( string action )
      {
         return false;
      }

      public void refreshArray( string array )
      {
      }

      /// <summary>
      /// Order matters. E14V012 must settle AV11Result before it is copied into the caller's
      /// aP4[0], and this happens before the base panel and the application release the form.
      /// </summary>
      public override void cleanup( )
      {
         E14V012 ();
         this.aP4[0] = AV11Result;
         base.cleanup();
         com.elderen.Application.cleanup(context, this, remoteHandle);
      }

      public override void initialize( )
      {
         // Resets state before the form runs, so a result of 0 means no button has chosen yet.
         AV11Result = 0;
         returnInSub = false;
         AV6Details = "";
         AV8Height = 0;
         AV16Quit = "";
         AV15Retry = "";
         AV14Res = 0;
         GXt_char1 = "";
         reloadDynamicLists(0);
         Gx_err = 0;
      }

      /// <summary>
      /// Retry-enable flag from the caller, cast to int for setGXEnabled.
      /// </summary>
      public sbyte AV10Canret;
      /// <summary>
      /// Final result written to aP4[0]; either 1 (Retry) or 2 (Quit or no choice).
      /// </summary>
      public sbyte AV11Result;
      /// <summary>
      /// Raw button choice: 0 until Retry sets 1 or Quit sets 2.
      /// </summary>
      public sbyte AV14Res;
      public short Gx_err;
      /// <summary>
      /// Collapsed form height computed in E13V012; shared by S112 and E12V012.
      /// </summary>
      public int AV8Height;
      public string AV13Title;
      public string AV12Label;
      public string AV6Details;
      public string AV16Quit;
      public string AV15Retry;
      public string GXt_char1;
      public bool returnInSub;
      public string AV5Text;
      /// <summary>
      /// Caller-owned output array; only element 0 is written.
      /// </summary>
      public sbyte[] aP4;
      public GXPanel GXPanel1;
      public GUIObjectString edtText;
      public com.elderen.uifactory.IGXButton bttRetry;
      public com.elderen.uifactory.IGXButton bttQuit;
      public com.elderen.uifactory.IGXButton bttDetails;
      public com.elderen.uifactory.ILabel lblLabel;
      public com.elderen.uifactory.IGXImage imgimg5;
   }

}
