/*
 * An About window built as a work panel with fixed size, no menu, no database access and no
 * refresh timeout. screen creates the panel, one Ok button and three labels. GXStart then runs
 * E12V062, which fills the captions from client messages and the runtime version, so screen must
 * run first or the label fields are still null. A refresh copies controls to variables, runs
 * standAlone and copies back, but both copy methods and nextLoad are empty. Pressing Ok closes the
 * window through cleanup.
 */
using System;
using com.elderen.uifactory;
namespace com.elderen.ui
{
   public sealed  class wabout : GXWorkpanel
   {
      public short Gx_err ;
      public GXPanel GXPanel1 ;
      public com.elderen.uifactory.IGXButton bttCancel ;
      public com.elderen.uifactory.ILabel lblLbl1 ;
      public com.elderen.uifactory.ILabel lblLbl2 ;
      public com.elderen.uifactory.ILabel lblLbl3 ;
      public com.elderen.uifactory.IGXImage imgimg4 ;
      public com.elderen.uifactory.IGXRectangle rctrct3 ;
      /// <summary>
      /// Builds its own ModelContext from this class's type. The other constructor takes a context
      /// supplied by the caller.
      /// </summary>
      public wabout( int remoteHandle)
      : base( remoteHandle,  new ModelContext(java.lang.Class.FromType(typeof(wabout))) )
      {
      }

      public wabout( int remoteHandle ,
                            ModelContext context )
      : base( remoteHandle,  context )
      {
      }

      public override String getFrmTitle( )
      {
         return "About";
      }

      public override  GXMenuBar getMenuBar( )
      {
         return null;
      }

      public override  int getFrmTop( )
      {
         return 0;
      }

      public override  int getFrmLeft( )
      {
         return 0;
      }

      /// <summary>
      /// Width and height match the 212 by 138 size that screen gives GXPanel1.
      /// </summary>
      public override  int getFrmWidth( )
      {
         return 212;
      }

      public override  int getFrmHeight( )
      {
         return 138;
      }

      public override  String getHelpId( )
      {
         return "HLP_WAbout.htm";
      }

      /// <summary>
      /// These colour indices are the same ones screen applies through setIBackground and
      /// setIForeground.
      /// </summary>
      public override int getFrmBackground( )
      {
         return UIFactory.getColor(15);
      }

      public override int getFrmForeground( )
      {
         return UIFactory.getColor(6);
      }

      public override bool isMainProgram( )
      {
         return false;
      }

      public override bool isModal( )
      {
         return false;
      }

      public   bool hasDBAccess( )
      {
         return false;
      }

      public override  int getRefreshTimeout( )
      {
         return 0;
      }

      public override bool getRefreshTimeoutAlways( )
      {
         return true;
      }

      public override  bool getPaintAfterStart( )
      {
         return true;
      }

      public override  int getBorderStyle( )
      {
         return 3;
      }

      public override  bool getMaxButton( )
      {
         return false;
      }

      public override  bool getMinButton( )
      {
         return false;
      }

      public override  bool getCtrlBox( )
      {
         return true;
      }

      public override  bool getShowInTaskbar( )
      {
         return true;
      }

      public override  String getFormIcon( )
      {
         return "" ;
      }

      public   void execute( )
      {
         execute_int();
      }

      private   void execute_int( )
      {
         start();
      }

      public override void standAlone( )
      {
         E11V062 ();
      }

      /// <summary>
      /// The chain is ControlsToVariables, then standAlone (E11V062, then nextLoad), then
      /// VariablesToControls. Since every step here is empty, a refresh leaves the window
      /// unchanged.
      /// </summary>
      public override  void GXRefresh( )
      {
         ControlsToVariables();
         GXRefreshCommand();
      }

      public   void GXRefreshCommand( )
      {
         standAlone();
         VariablesToControls();
      }

      public override void GXStart( )
      {
         E12V062 ();
      }

      /// <summary>
      /// Sets the window caption from the GXM_aboutcapt message with its mnemonic marker removed.
      /// It replaces the placeholder text that screen put in lblLbl2 and lblLbl3. lblLbl2 becomes
      /// "Build " plus the runtime version string, and lblLbl3 is cleared to empty.
      /// </summary>
      public  void E12V062( )
      {
         eventNoLevelContext();
         Messages msgClient = Application.getClientMessages();
         setCaption(PrivateUtilities.removeMnemonicKey(msgClient.getMessage("GXM_aboutcapt")));
         lblLbl2.setCaption("Build " + EldeRen.Application.GxContext.StdClassesVersion());
         lblLbl3.setCaption("");
         // Overwrites the "&Ok" caption set in screen with the localized GXM_okcapt text.
         bttCancel.setCaption(msgClient.getMessage("GXM_okcapt"));
      }

      public  void nextLoad( )
      {
      }

      public  void E11V062( )
      {
         nextLoad();
      }

      public override  void screen( )
      {
         // The panel sits at offset 3,21 inside the form and is sized 212 by 138.
         GXPanel1 = new GXPanel( this, 3, 21, 212, 138);
         setIBackground(UIFactory.getColor(15));
         setIForeground(UIFactory.getColor(6));
         GXPanel1.refreshFrame();
         bttCancel = UIFactory.getGXButton( GXPanel1, "&Ok", 133, 106, 71, 23, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttCancel.setTooltip("Ok");
         // Registers this panel as the listener, so button presses arrive in actionEventDispatch.
         bttCancel.addActionListener(this);
         lblLbl1 = UIFactory.getLabel(GXPanel1, "EldeRen .Net Application", 0, int.MaxValue, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 21, 150, 13);
         // The X placeholders only reserve layout. E12V062 replaces them at start.
         lblLbl2 = UIFactory.getLabel(GXPanel1, "XXXXXXXXXXXXXXXXXXX", 0, int.MaxValue, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 45, 153, 13);
         lblLbl3 = UIFactory.getLabel(GXPanel1, "XXXXXXXXXXXXXXXXXXX", 0, int.MaxValue, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 70, 153, 13);
         // bttCancel is the only focusable control, and setFocusFirst also targets it.
         focusManager.setControlList(new IFocusableControl[]{bttCancel});
      }

      public override  void setFocusFirst( )
      {
         setFocus(bttCancel, true);
      }

      public override void reloadDynamicLists( int id )
      {
      }

      public override  void VariablesToControls( )
      {
      }

      public override  void ControlsToVariables( )
      {
      }

      public   void eventNoLevelContext( )
      {
         ControlsToVariables();
      }

      public override  void eventLevelContext( )
      {
         ControlsToVariables();
      }

      public   void eventLevelResetContext( )
      {
      }

      /// <summary>
      /// Only the Ok button is handled. When canCleanup returns false the window stays open. Events
      /// from any other source fall through and are ignored.
      /// </summary>
      public override  void actionEventDispatch( Object eventSource )
      {
         if ( bttCancel.isEventSource(eventSource)) {
            if ( canCleanup() )
            {
               cleanup();
            }
            return  ;
         }
      }

      public override  void setCurrentGXCursor( Object eventSource )
      {
      }

      public override  void gotFocusEventDispatch( Object eventSource )
      {
      }

      public override  void focusEventDispatch( Object eventSource )
      {
      }

      public override  void updateAttributes( Object eventSource )
      {
      }

      public override  void itemEventDispatch( Object eventSource )
      {
      }

      public override  void mouseEventDispatch( Object eventSource , int modifier )
      {
      }

      /// <summary>
      /// Returns true only when triggerEventEnter reports it handled the key. Otherwise it returns
      /// false.
      /// </summary>
      public override  bool keyEventDispatch( Object eventSource ,
                                             int keyCode )
      {
         if ( triggerEventEnter(eventSource, keyCode) )
         {
            return true ;
         }
         return false ;
      }

      public override  bool menuActionPerformed( String action )
      {
         return false ;
      }

      /// <summary>
      /// The Ok button also serves as the form's cancel button.
      /// </summary>
      public override  com.elderen.uifactory.IGXButton getCancelButton( )
      {
         return bttCancel;
      }

      public  void refreshArray( String array )
      {
      }

      /// <summary>
      /// Runs the base cleanup first, then releases this panel's context and remote handle through
      /// Application.cleanup.
      /// </summary>
      public override void cleanup( )
      {
         base.cleanup();
         Application.cleanup(context , this, this.remoteHandle);
      }

      /// <summary>
      /// reloadDynamicLists is empty here, so initialize in effect only resets Gx_err to zero.
      /// </summary>
      public override  void initialize( )
      {
         reloadDynamicLists(0) ;
         Gx_err = 0 ;
      }

   }

}
