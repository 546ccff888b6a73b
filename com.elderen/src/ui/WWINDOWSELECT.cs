/*
 * Shows a modal list of window names that were handed in earlier through setData, and records the
 * user's choice in static fields that the static getters read. selectWindow builds a new panel and
 * calls execute, which calls start. GXStart then runs E13V012, which sets the caption and fills
 * the list from windowList. A double-click (E14V012), the Confirm button or the Enter key
 * (E16V012) copies the selected item's value and text into index and result, sets done to true and
 * cleans up. Cancel (E15V012) stores -1, an empty string and false instead. Because this state is
 * static and shared, setData has to come before selectWindow, and the getters report whichever
 * instance wrote last.
 */
using System;

namespace com.elderen.ui
{
	public sealed class wwindowselect: GXWorkpanel
	{
		/// <summary>
		/// These static fields are shared by every instance and hold the most recent outcome. Until
		/// some dialog writes them, done is false, index is 0 and result is null.
		/// </summary>
		static bool done;
		static string result;
		static int index;
		/// <summary>
		/// Must be assigned through setData before GXStart runs, because E13V012 reads
		/// windowList.Length without a null check.
		/// </summary>
		static string[] windowList;
		public short Gx_err;
		public int AV7Idx;
		/// <summary>
		/// This is the list control's current selection, copied in by ControlsToVariables and
		/// updateAttributes. The Confirm and double-click routines cast it to short and pass it as
		/// the position argument to getIntValue and getItemText.
		/// </summary>
		public int AV5Windows;
		public string AV6Res;
		public bool returnInSub;
		public GXPanel GXPanel1;
		public GUIObjectInt lstavWindows;
		public com.elderen.uifactory.IGXButton bttBtn_enter;
		public com.elderen.uifactory.IGXButton bttBtn_cancel;

		public wwindowselect(int remoteHandle ) : base ( remoteHandle,  new ModelContext( java.lang.Class.FromType(typeof(wwindowselect))))
		{
		}

		public wwindowselect(int remoteHandle ,
							 ModelContext context) : base( remoteHandle
				, context)
		{
		}

		public override String getObjectName()
		{
			return "WindowSelect";
		}

		public override String getFrmTitle()
		{
			return "Select Window";
		}

		public override GXMenuBar getMenuBar()
		{
			return null;
		}

		public override int getFrmTop()
		{
			return 0;
		}

		public override int getFrmLeft()
		{
			return 0;
		}

		public override int getFrmWidth()
		{
			return 312;
		}

		public override int getFrmHeight()
		{
			return 267;
		}

		public override String getHelpId()
		{
			return "HLP_WWindowSelect.htm";
		}

		public override int getFrmBackground()
		{
			return com.elderen.uifactory.UIFactory.getColor(15);
		}

		public override int getFrmForeground()
		{
			return com.elderen.uifactory.UIFactory.getColor(6);
		}

		public override bool isMainProgram()
		{
			return false;
		}

		public override bool isModal()
		{
			return true;
		}

		public bool hasDBAccess()
		{
			return false;
		}

		public override int getRefreshTimeout()
		{
			return 0;
		}

		public override bool getRefreshTimeoutAlways()
		{
			return true;
		}

		public override bool getPaintAfterStart()
		{
			return true;
		}

		public override int getBorderStyle()
		{
			return 3;
		}

		public override bool getMaxButton()
		{
			return false;
		}

		public override bool getMinButton()
		{
			return false;
		}

		public override bool getCtrlBox()
		{
			return false;
		}

		public override bool getShowInTaskbar()
		{
			return false;
		}

		public override String getFormIcon()
		{
			return "";
		}

		public override bool getAutocenter()
		{
			return false;
		}

		public void execute( )
		{
			execute_int( ) ;
		}

		void  execute_int( )
		{
			start( ) ;
		}

		public override void standAlone( )
		{
			E11V012 ();

		}

		public override void GXRefresh( )
		{
			ControlsToVariables( ) ;
			GXRefreshCommand( ) ;
		}

		public void GXRefreshCommand( )
		{
			this.standAlone(); 
			VariablesToControls( ) ;
		}

		public void E12V012( )
		{
			this.eventLevelContext();
		}

		public static String getSelectedWindow( )
		{
			return result;
		}

		public static int getSelectedIndex( )
		{
			return index;
		}

		public static bool getDone( )
		{
			return done;
		}

		public static void selectWindow( )
		{
			selectWindow ( -1 ) ;
		}

		public static void selectWindow( int handle )
		{
			// Each call creates a fresh instance. Results from an earlier call stay in the static
			// fields until a later dialog overwrites them.
			new com.elderen.ui.wwindowselect ( handle ).execute ();
		}

		public static void setData( String[] _windowList )
		{
			windowList = _windowList ;
		}

		public override bool isMDI( )
		{
			// MDI is reported only when UIFactory.isWFC() returns false.
			return !com.elderen.uifactory.UIFactory.isWFC();
		}

		public void __dummy ( )
		{
			return  ;
		}

		public override void GXStart( )
		{
			E13V012 ();
		}

		public void E13V012( )
		{
			/* Start Routine */
			this.eventNoLevelContext();
			// The caption is two client messages joined by a space. Every '&' is then removed, so
			// a value of "&Select &Window" becomes "Select Window".
			AV6Res = Application.getClientMessages().getMessage("GXM_mnuSelect") + " " + Application.getClientMessages().getMessage("mnuwindow");
			int pos = AV6Res.IndexOf('&');
			// Each pass removes only the first '&' still present and then searches again from the
			// start, so the loop ends once no '&' remains.
			while (pos != -1)
			{
			AV6Res = AV6Res.Substring(0, pos) + AV6Res.Substring(pos + 1);
			pos = AV6Res.IndexOf('&');
			}

			setCaption(AV6Res);
			// Item values start at 1, so a list of three names gets the values 1, 2 and 3. The
			// index reported later is therefore one-based.
			AV7Idx = 1;
			((GXListBox)lstavWindows.getGXComponent()).removeAllItems();
			for(int i = 0; (i) < (windowList.Length); i = (i) + (1))
			{
				AV6Res = windowList[i];
				((GXListBox)lstavWindows.getGXComponent()).addItem(AV7Idx, AV6Res, 0);
				AV7Idx = AV7Idx + 1;
			}
		}

		public void E14V012( )
		{
			/* Lstavwindows_Dblclick Routine */
			this.eventLevelContext();
			// Reads the value stored for the item at that position, which is the AV7Idx assigned
			// to it in E13V012, and not the raw position itself.
			AV7Idx = ((GXListBox)lstavWindows.getGXComponent()).getIntValue((short)(AV5Windows ));
			index = (int)(AV7Idx);
			AV6Res = ((GXListBox)lstavWindows.getGXComponent()).getItemText((short)(AV5Windows ));
			result = AV6Res;
			// returnInSub is set before cleanup(), in the same order the Cancel and Confirm
			// routines use.
			done = true ;
			returnInSub = true;
			cleanup();
		}

		public void E15V012( )
		{
			/* 'Cancel' Routine */
			this.eventLevelContext();
			// Cancelling clears all three statics, so a caller checking getDone sees false and
			// gets an index of -1.
			index = -1;
			result = "";
			done = false ;
			returnInSub = true;
			cleanup();
		}

		public override void GXEnter( )
		{
			// keyEventDispatch also reaches this method when triggerEventEnter matches, so the
			// Enter key confirms in the same way as the button.
			E16V012 ();
		}

		public void E16V012( )
		{
			/* 'Confirm' Routine */
			this.eventLevelContext();
			AV7Idx = ((GXListBox)lstavWindows.getGXComponent()).getIntValue((short)(AV5Windows ));
			index = (int)(AV7Idx);
			AV6Res = ((GXListBox)lstavWindows.getGXComponent()).getItemText((short)(AV5Windows ));
			result = AV6Res;
			done = true ;
			returnInSub = true;
			cleanup();
		}

		public void nextLoad( )
		{
			/* Load Routine */
		}

		public void E11V012( )
		{
			/* Load Routine */
			this.nextLoad();
		}

		public override void screen( )
		{
			// The panel's 312 by 267 size matches getFrmWidth and getFrmHeight.
			GXPanel1 = new GXPanel( this , 3, 21, 312, 267);
			setIBackground(com.elderen.uifactory.UIFactory.getColor(15));
			setIForeground(com.elderen.uifactory.UIFactory.getColor(6));
			GXPanel1.refreshFrame();
			// The last argument, "AV5Windows", names the variable this list control is bound to.
			lstavWindows = new GUIObjectInt((GXComponent) (new GXListBox(GXPanel1)), GXPanel1, 11, 15, 289, 209, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV5Windows") ;
			((GXListBox)lstavWindows.getGXComponent()).addItem(new java.lang.Integer(1), "Select Window");
			lstavWindows.addFocusListener((com.elderen.uifactory.IFocusListener) this);
			lstavWindows.addMouseListener((com.elderen.uifactory.IMouseListener) this);
			lstavWindows.getGXComponent().setHelpId("HLP_WWindowSelect.htm");
			bttBtn_enter = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "Confirm", 34, 234, 89, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
			bttBtn_enter.setTooltip("Confirm");
			bttBtn_enter.addActionListener(this);
			bttBtn_cancel = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "Cancel", 158, 234, 89, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
			bttBtn_cancel.setTooltip("Cancel");
			bttBtn_cancel.addActionListener(this);
			// Sets the focus order to the list, then Confirm, then Cancel.
			focusManager.setControlList(new IFocusableControl[] {lstavWindows, bttBtn_enter, bttBtn_cancel});
		}

		public override void setFocusFirst( )
		{
			setFocus(lstavWindows, true);
		}

		public override void reloadDynamicLists( int id )
		{
		}

		public override void VariablesToControls( )
		{
			lstavWindows.setValue(AV5Windows) ;

		}

		public override void ControlsToVariables( )
		{
			// Every event routine calls this first, through eventLevelContext or
			// eventNoLevelContext, so handlers read the live selection instead of a stale value.
			AV5Windows = (int)(lstavWindows.getValue());
		}

		public void eventNoLevelContext( )
		{
			this.ControlsToVariables();
		}

		public override void eventLevelContext( )
		{
			this.ControlsToVariables();
		}

		public void eventLevelResetContext( )
		{
		}

		public void reloadGridRow( )
		{
		}

		public override void actionEventDispatch( Object eventSource )
		{
			// Buttons are told apart with isEventSource. Any other action source does nothing.
			if ( bttBtn_enter.isEventSource(eventSource) ) {
				this.E16V012 ();
			}
			else if ( this.bttBtn_cancel.isEventSource(eventSource) ) {
				this.E15V012 ();
			}
			else {
			}
		}

		public override void setCurrentGXCursor( Object eventSource )
		{
			if ( lstavWindows.isEventSource(eventSource) ) {
				setGXCursor( lstavWindows.getGXCursor() );
			}
			else {
			}
		}

		public override void gotFocusEventDispatch( Object eventSource )
		{
		}

		public override void focusEventDispatch( Object eventSource )
		{
		}

		public override void updateAttributes( Object eventSource )
		{
			if ( this.lstavWindows.isEventSource(eventSource) ) {
				this.AV5Windows = (int)(this.lstavWindows.getValue());
			}
			else {
			}
		}

		public override void itemEventDispatch( Object eventSource )
		{
		}

		public override void mouseEventDispatch( Object eventSource, int modifier )
		{
			// Only a mouse event from the list whose modifier is 2 runs the double-click routine.
			if ( this.lstavWindows.isEventSource(eventSource) && (modifier == 2 )) {
				this.E14V012 ();
			}
			else {
			}
		}

		public override bool keyEventDispatch( Object eventSource ,
									  int keyCode )
		{
			if (triggerEventEnter(eventSource, keyCode)){ GXEnter(); return true;}
			return false ;
		}

		public override bool menuActionPerformed( String action )
		{
			return false ;
		}

		public void refreshArray( String array )
		{
		}

		public override void cleanup( )
		{
			// Confirm, Cancel and double-click each call cleanup(). The cleanedUp check makes any
			// call after the first do nothing.
			if ( ! cleanedUp )
			{
				base.cleanup();
				com.elderen.Application.cleanup(context, this, remoteHandle);
			}
		}

		public override void initialize( )
		{
			// Resets only the instance fields. The static outcome fields and windowList are left
			// as they are.
			AV6Res = "";
			AV7Idx = 0;
			AV5Windows = 0;
			returnInSub = false;
			reloadDynamicLists(0);
			Gx_err = 0;
		}

	}

}
