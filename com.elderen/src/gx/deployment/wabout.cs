/*
 * An "About" window that is not modal, with a fixed size and no minimize or maximize buttons.
 * screen() builds an Ok button, three labels, an image and a rectangle on one panel. At start,
 * E12V0O2 sets the window title from the client message table and fills the two placeholder labels
 * with the build text and the names of the UI factory and ORB. The window holds no editable data,
 * so the refresh and sync methods do nothing. The Ok button is the only path that closes the
 * window, through canCleanup() and cleanup().
 */
using System;
using com.elderen;

namespace com.elderen.gx.deployment
{
	public sealed  class wabout :  com.elderen.ui.GXWorkpanel
	{
		/// <summary>
		/// Set to 0 in initialize(); nothing in this class reads it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  short Gx_err ;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  com.elderen.ui.GXPanel GXPanel1;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  com.elderen.uifactory.IGXButton bttCancel;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  com.elderen.uifactory.ILabel lblLbl1;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  com.elderen.uifactory.ILabel lblLbl2;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  com.elderen.uifactory.ILabel lblLbl3;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  com.elderen.uifactory.IGXImage imgimg4;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  com.elderen.uifactory.IGXRectangle rctrct3;

		/// <summary>
		/// Builds a new ModelContext keyed on this class; the second constructor reuses the
		/// caller's context instead.
		/// </summary>
		public wabout( int remoteHandle ) : base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof(wabout)))) 
		{
		}

		public wabout( int remoteHandle ,  ModelContext context ) : base(remoteHandle, context) 
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  String getObjectName( )
		{
			return "About" ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  String getFrmTitle( )
		{
			return "About" ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  com.elderen.ui.GXMenuBar getMenuBar( )
		{
			return com.elderen.ui.ApplicationUI.getDefaultMenuBar(this);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getFrmTop( )
		{
			return 0 ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getFrmLeft( )
		{
			return 0 ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getFrmWidth( )
		{
			// Matches the 302 x 138 size given to GXPanel1 in screen().
			return 302 ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getFrmHeight( )
		{
			return 138 ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  String getHelpId( )
		{
			return "HLP_WAbout.htm" ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getFrmBackground( )
		{
			// Uses the same colour indices that screen() applies through setIBackground and
			// setIForeground, so the frame and panel colours agree.
			return com.elderen.uifactory.UIFactory.getColor(15) ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getFrmForeground( )
		{
			return com.elderen.uifactory.UIFactory.getColor(6) ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool isMainProgram( )
		{
			return false ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool isModal( )
		{
			// Not modal, unlike the WAR dialog, so opening it does not block the window that
			// launched it.
			return false ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  bool hasDBAccess( )
		{
			return false ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getRefreshTimeout( )
		{
			return 0 ;
		}

		public override  bool getRefreshTimeoutAlways( )
		{
			return true ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool getPaintAfterStart( )
		{
			return true ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  int getBorderStyle( )
		{
			return 3 ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool getMaxButton( )
		{
			return false ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool getMinButton( )
		{
			return false ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool getCtrlBox( )
		{
			return true ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool getShowInTaskbar( )
		{
			return true ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  String getFormIcon( )
		{
			return "" ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  bool getAutocenter( )
		{
			return false ;
		}

		/// <summary>
		/// Takes no parameters and returns nothing to the caller; it only hands off to start().
		/// </summary>
		public  void execute( )
		{
			wabout panel;
			panel = this;
			panel.execute_int();
		}

		private  void execute_int( )
		{
			start();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void standAlone( )
		{
			E11V0O2( ) ;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void GXRefresh( )
		{
			// Refresh reads the controls, runs standAlone() and writes the controls back. Here
			// both sync methods are empty and standAlone() only reaches the empty nextLoad(), so a
			// refresh has no visible effect.
			ControlsToVariables();
			GXRefreshCommand();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void GXStart( )
		{
			E12V0O2( ) ;
		}

		public  void E12V0O2( )
		{
			/* Start Routine */
			eventNoLevelContext();
			com.elderen.Messages messages;
			// removeMnemonicKey strips the accelerator marker from the menu entry's text so that
			// it can serve as a plain window title.
			messages = com.elderen.Application.getClientMessages();
			setCaption(com.elderen.PrivateUtilities.removeMnemonicKey(messages.getMessage("GX_MnuAbout")));
			// Overwrites the "XXXX..." placeholder that screen() put in lblLbl2. This relies on
			// screen() having already created lblLbl2 and lblLbl3; otherwise these calls hit null
			// fields.
			lblLbl2.setCaption(new java.lang.StringBuffer().append("Generator Build ").append("10.3.115824").ToString());
			// Joins the UI factory name and the ORB client name with ", ". For example, factory
			// name A and ORB name B give "Using A, B".
			lblLbl3.setCaption(new java.lang.StringBuffer().append("Using ").append(com.elderen.uifactory.UIFactory.getUIName()).append(", ").append(com.elderen.distributed.ORBClientFactory.getORBName()).ToString());
			// Replaces the "&Ok" caption from screen() with the localized OK text.
			bttCancel.setCaption(messages.getMessage("GXM_button_ok"));
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  void nextLoad( )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  void E11V0O2( )
		{
			nextLoad();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void screen( )
		{
			// The panel starts at x 3, y 21 and takes the full frame size.
			GXPanel1 = new com.elderen.ui.GXPanel(this, 3, 21, 302, 138);
			setIBackground(com.elderen.uifactory.UIFactory.getColor(15));
			setIForeground(com.elderen.uifactory.UIFactory.getColor(6));
			GXPanel1.refreshFrame();
			// The button gets an action listener so that clicks reach actionEventDispatch().
			bttCancel = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "&Ok", 223, 106, 71, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
			bttCancel.setTooltip("Ok");
			bttCancel.addActionListener(this);
			bttCancel.setFiresEvents(false);
			// Placeholder captions on lblLbl2 and lblLbl3 keep their layout until E12V0O2 writes
			// the real text. lblLbl1 keeps its caption.
			lblLbl1 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "EldeRen Java Application", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 21, 150, 13);
			lblLbl2 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "XXXXXXXXXXXXXXXXXXX", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 45, 153, 13);
			lblLbl3 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "XXXXXXXXXXXXXXXXXXX", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 70, 153, 13);
			imgimg4 = com.elderen.uifactory.UIFactory.getGXImage(GXPanel1, "logochico1.jpg", 223, 9, 72, 84);
			rctrct3 = com.elderen.uifactory.UIFactory.getGXRectangle(GXPanel1, 1, 0, 8, 209, 120, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), 2);
			com.elderen.ui.FocusManager manager;
			manager = focusManager;
			int controlCount;
			// The Ok button is the only control that can take focus, which is also why
			// setFocusFirst() targets it.
			controlCount = 1;
			com.elderen.ui.IFocusableControl[] controls;
			controls = new com.elderen.ui.IFocusableControl[controlCount] ;
			controls[0]=bttCancel;
			manager.setControlList(controls);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void setFocusFirst( )
		{
			setFocus(bttCancel, true);
		}

		public override  void reloadDynamicLists( int id )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void VariablesToControls( )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void ControlsToVariables( )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  void eventNoLevelContext( )
		{
			ControlsToVariables();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void eventLevelContext( )
		{
			ControlsToVariables();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  void eventLevelResetContext( )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public  void reloadGridRow( )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void actionEventDispatch( Object eventSource )
		{
			// A click closes the window only when canCleanup() agrees; otherwise it is ignored.
			if (bttCancel.isEventSource(eventSource))
			{
				if ( canCleanup() )
				{
					cleanup();
				}
			}
			else
			{
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void setCurrentGXCursor( Object eventSource )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void gotFocusEventDispatch( Object eventSource )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void focusEventDispatch( Object eventSource )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void updateAttributes( Object eventSource )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void itemEventDispatch( Object eventSource )
		{
		}

		public override  void mouseEventDispatch( Object eventSource ,  int modifier )
		{
		}

		public override  bool keyEventDispatch( Object eventSource ,  int keyCode )
		{
			// Enter is reported as handled but starts no action in this window.
			if (triggerEventEnter(eventSource, keyCode))
			{
				return true ;
			}
			return false ;
		}

		public override  bool menuActionPerformed( String action )
		{
			return false ;
		}

		public override  com.elderen.uifactory.IGXButton getCancelButton( )
		{
			// The Ok button also acts as the cancel button, so it is the control returned as the
			// way out of the dialog.
			return bttCancel ;
		}

		public  void refreshArray( String array )
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override  void cleanup( )
		{
			// Guards against running the cleanup twice if close is requested more than once.
			if (cleanedUp)
			{
				return  ;
			}
			base.cleanup();

			// Base cleanup runs first; Application.cleanup then releases the window's registration
			// under its remoteHandle.
			Application.cleanup(context, this, remoteHandle);
		}

		public override  void initialize( )
		{
			// Reloads dynamic lists for id 0 (a no-op here) and resets the error code.
			reloadDynamicLists(0);
			Gx_err = 0 ;
		}
	}

}
