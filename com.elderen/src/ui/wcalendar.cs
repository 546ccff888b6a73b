/*
 * Shows a modal month calendar and hands back the picked date through the one-element array passed
 * to execute. Element 0 is read as the starting date and is overwritten in cleanup. screen builds
 * a month combo, a year edit, two step buttons, weekday headers and a 6 by 7 grid of day labels.
 * GXStart (E13V012) gathers the grid into days, fills it through setupFields and highlights the
 * starting day. Month or year changes go through S132, which clears the highlight and refills the
 * grid. A day is committed by a release on the day last selected, or by Enter, and both paths
 * close the form through cleanup.
 */
using System;
using com.elderen;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	public sealed partial class wcalendar : GXWorkpanel
	{
		public wcalendar( int remoteHandle ) : base( remoteHandle ,new ModelContext( java.lang.Class.FromType( typeof( wcalendar ))))
		{
		}

		public wcalendar( int remoteHandle ,
							ModelContext context )  : base( remoteHandle, context )
		{
		}

		public override string getObjectName( )
		{
			return "Calendar" ;
		}

		public  override String getFrmTitle( )
		{
			return "Calendar" ;
		}

		public  override GXMenuBar getMenuBar( )
		{
			// A default menu bar is supplied only when an MDI container exists; otherwise the form
			// gets none.
			if ( UIFactory.hasMDIContainer() ) return ApplicationUI.getDefaultMenuBar( this );
			else return null;
		}

		public override bool useCallersMenuBar()
		{
			return true;
		}

		public  override int getFrmTop( )
		{
			return 0;
		}

		public  override int getFrmLeft( )
		{
			return 0;
		}

		public  override int getFrmWidth( )
		{
			return 203;
		}

		public  override int getFrmHeight( )
		{
			return 210;
		}

		public  override String getHelpId( )
		{
			return "HLP_WCalendar.htm";
		}

		public  override int getFrmBackground( )
		{
			return UIFactory.getColor(15) ;
		}

		public  override int getFrmForeground( )
		{
			return UIFactory.getColor(6) ;
		}

		public  override bool isMainProgram( )
		{
			return false;
		}

		public  override bool isModal( )
		{
			return true;
		}

		public bool hasDBAccess( )
		{
			return false ;
		}

		public  override int getRefreshTimeout( )
		{
			return 0 ;
		}

		public  override bool getRefreshTimeoutAlways( )
		{
			return true ;
		}

		public  override bool getPaintAfterStart( )
		{
			return true;
		}

		public  override int getBorderStyle( )
		{
			return 3;
		}

		public  override bool getMaxButton( )
		{
			return false;
		}

		public  override bool getMinButton( )
		{
			return false;
		}

		public  override bool getCtrlBox( )
		{
			return false;
		}

		public  override bool getShowInTaskbar( )
		{
			return false;
		}

		public  override String getFormIcon( )
		{
			return "";
		}

		public  override bool getAutocenter( )
		{
			return true;
		}

		/// <summary>
		/// Element 0 of aP0 must exist on entry because it is read at once. It receives AV11Datese
		/// when cleanup runs: the committed date, or else the starting date (today when a null date
		/// was passed).
		/// </summary>
		public void execute( java.util.Date[] aP0 )
		{
			execute_int(aP0);
		}

		private void execute_int( java.util.Date[] aP0 )
		{
			AV11Datese = aP0[0];
			// The array is kept so cleanup can write the result back into the caller's slot.
			this.aP0 = aP0;
			start();
		}

		public override void standAlone( )
		{
			E11V012 ();
		}

		/// <summary>
		/// Copies control values into the fields, runs standAlone (which only reaches the empty
		/// nextLoad), then pushes the fields back to the controls.
		/// </summary>
		public override void GXRefresh( )
		{
			ControlsToVariables();
			GXRefreshCommand();
		}

		public void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls();
		}

		public void E12V012 ()
		{
			eventLevelContext();
		}

		public override bool isMDI()
		{
			return UIFactory.hasMDIContainer();
		}

		public void setupFields( int month ,
								int year )
		{
			java.util.GregorianCalendar cal;
			cal = new java.util.GregorianCalendar(year, month, 1);
			// GregorianCalendar numbers Sunday 1 to Saturday 7, so adding 5 mod 7 gives a
			// Monday-first column: Monday 2 gives 0 and Sunday 1 gives 6. Example: 1 February 2024
			// is a Thursday (5), and (5+5)%7 = 3 puts day 1 under "Th".
			int firstday = (( cal.get(java.util.GregorianCalendar.DAY_OF_WEEK) + 5) % 7);
			int lastday;
			// The calendar is lenient by default, so a day past the month's end rolls into the
			// next month and DATE no longer matches. Example for February 2024: 31 gives 2 March
			// and 30 gives 1 March, while 29 matches, so lastday is 29. The loop always ends on a
			// match because day 28 exists in every month.
			for( lastday = 31 ; lastday > 27 ; lastday-- )
			{
				if (new java.util.GregorianCalendar(year, month, lastday).get(java.util.GregorianCalendar.DATE) == lastday)
				{
					break;
				}
			}
			int i = 0;
			for( i = 0 ; i < firstday ; i++ )
			{
				days[i].setText( "");
			}
			int date = 0;
			// firstday is at most 6 and lastday at most 31, so i stops at or below 37 and the
			// trailing loop blanks the rest of the 42 cells.
			for( int d = 0 ; d < lastday ; d++ )
			{
				days[i++].setText( "" + (++date) );
			}
			for( ; i < 42 ; i++ )
			{
				days[i].setText( "");
			}
			getIPanel().repaint();
		}

		public override void GXStart( )
		{
			E13V012 ();
		}

		public void E13V012 ()
		{
			/* Start Routine */
			eventNoLevelContext();
			// Cells are in row-major order, so index = row*7 + column with Monday in column 0, the
			// same order setupFields fills.
			days = new ILabel [42] {lblPos11, lblPos12, lblPos13, lblPos14, lblPos15, lblPos16, lblPos17, lblPos21, lblPos22, lblPos23, lblPos24, lblPos25, lblPos26, lblPos27, lblPos31, lblPos32, lblPos33, lblPos34, lblPos35, lblPos36, lblPos37, lblPos41, lblPos42, lblPos43, lblPos44, lblPos45, lblPos46, lblPos47, lblPos51, lblPos52, lblPos53, lblPos54, lblPos55, lblPos56, lblPos57, lblPos61, lblPos62, lblPos63, lblPos64, lblPos65, lblPos66, lblPos67};
			/* Execute user subroutine: S112 */
			S112 ();
			if ( returnInSub )
			{
				return;
			}
			// A null starting date falls back to today, which initialize stores in Gx_date.
			if ( AV11Datese.Equals( GXutil.nullDate() ) )
			{
				AV11Datese = Gx_date;
			}
			// AV9Month is zero-based (0 to 11), matching both the combo values and the
			// GregorianCalendar month used in setupFields.
			AV9Month = (sbyte)(GXutil.month( AV11Datese)-1);
			cmbavMonth.setValue( AV9Month );
			AV10Year = GXutil.year( AV11Datese);
			edtavYear.setValue( AV10Year );
			setupFields( AV9Month, AV10Year) ;
			edtavYear.addFocusListener(new YearFocusListener(this));
			IMouseListener oMouseListener = new DayMouseListener(this);
			// Gives the day as unpadded text, for example "5", so it can match the text that
			// setupFields writes into a cell.
			AV12Daysel = GXutil.trim( GXutil.str( GXutil.day( AV11Datese), 10, 0));
			// Each day number appears once per month, so at most one cell becomes source. Every
			// cell, blanks included, gets the one shared listener; blank cells are filtered out in
			// mouseReleased.
			for( int i = 0 ; i < 42 ; i++ )
			{
				if ( String.Equals(days[i].getText(), AV12Daysel) )
				{
					source = days[i] ;
				}
				days[i].addMouseListener(oMouseListener);
			}
			/* Execute user subroutine: S122 */
			S122 ();
			if ( returnInSub )
			{
				return;
			}
		}

		public void E14V012 ()
		{
			/* CmbavMonth_Itemclick Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if ( returnInSub )
			{
				return;
			}
		}

		public void E15V012 ()
		{
			/* 'Next' Routine */
			eventLevelContext();
			// eventLevelContext has already copied the edit into AV10Year, so the step builds on
			// any typed year. The new value is shown again before S132 refills the grid.
			AV10Year = (int)(AV10Year+1) ;
			edtavYear.setValue( AV10Year );
			/* Execute user subroutine: S132 */
			S132 ();
			if ( returnInSub )
			{
				return;
			}
			eventLevelResetContext();
		}

		public void E16V012 ()
		{
			/* 'Prev' Routine */
			eventLevelContext();
			AV10Year = (int)(AV10Year-1) ;
			edtavYear.setValue( AV10Year );
			/* Execute user subroutine: S132 */
			S132 ();
			if ( returnInSub )
			{
				return;
			}
			eventLevelResetContext();
		}

		/// <summary>
		/// Resets the highlighted cell's colors, drops the selection and refills the grid for the
		/// current month and year. AV13Lastda becomes "!", which no cell ever shows, so the next
		/// release on a day only selects it. AV12Daysel is left as it was.
		/// </summary>
		public void S132( )
		{
			if ( source != null )
			{
				source.setIForeground(UIFactory.getColor(8)) ;
				source.setIBackground(UIFactory.getColor(5)) ;
			}
			source = null ;
			setupFields( AV9Month, AV10Year) ;
			AV13Lastda = "!";
		}

		/// <summary>
		/// Highlights source. When the day just picked equals the one picked before, it builds the
		/// date, sets returnInSub and closes the form; otherwise it remembers the day so a second
		/// release on it commits.
		/// </summary>
		public void S122( )
		{
			if ( source != null )
			{
				source.setIForeground(UIFactory.getColor(0,0,255)) ;
				source.setIBackground(UIFactory.getColor(128,255,128)) ;
			}
			if ( GXutil.strcmp(AV13Lastda, AV12Daysel) == 0 )
			{
				// Example: AV10Year 2024, AV9Month 1 and AV12Daysel "29" give ymdtod(2024, 2, 29),
				// since the month is converted back to 1-based.
				AV11Datese = localUtil.ymdtod( AV10Year, (int)(AV9Month+1), (int)(GXutil.val( AV12Daysel) ));
				// Callers check returnInSub after calling S122 and stop, so nothing further runs
				// once the form is closing.
				returnInSub = true;
				cleanup();
			}
			else
			{
				AV13Lastda = AV12Daysel ;
			}
		}

		public override void GXEnter( )
		{
			/* Enter Routine */
			E17V012 ();
		}

		public void E17V012 ()
		{
			eventLevelContext();
			// Enter commits whatever AV12Daysel holds. After a month or year change that is still
			// the day text of the earlier selection, now applied to the new month and year.
			AV11Datese = localUtil.ymdtod( AV10Year, (int)(AV9Month+1), (int)(GXutil.val( AV12Daysel) ));
			returnInSub = true;
			cleanup();
		}

		public void nextLoad( )
		{
		}

		public void E11V012( )
		{
			nextLoad();
		}

		public override void screen( )
		{
			// All later controls are placed inside this panel in its coordinates.
			GXPanel1 = new GXPanel( (GXWorkpanel)this, 3, 21, 203, 210 );
			setIBackground( UIFactory.getColor(15) );
			setIForeground( UIFactory.getColor(6) );
			GXPanel1.refreshFrame();
			cmbavMonth = new GUIObjectByte( (GXComponent)new GXComboBox(GXPanel1), GXPanel1, 11, 8, 96, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV9Month" );
			// Items get values 0 to 11 in list order, so the combo value is the zero-based month
			// index of monthNames.
			for( int m = 0 ; m < monthNames.Length ; m++ )
			{
				((GXComboBox)cmbavMonth.getGXComponent()).addItem( (object)new java.lang.Byte((sbyte)m), (object)monthNames[m] );
			}
			cmbavMonth.addFocusListener( (IFocusListener)this );
			cmbavMonth.addItemListener( this );
			cmbavMonth.getGXComponent().setHelpId( "HLP_WCalendar.htm" );
			edtavYear = new GUIObjectInt( (GXComponent)new GXEdit(5, "ZZZZ9", UIFactory.getFont("Courier New", 0, 9), 115, 8, 55, 21, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 115, 8, 55, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV10Year" );
			((GXEdit)edtavYear.getGXComponent()).setAlignment( 1 );
			edtavYear.addFocusListener( (IFocusListener)this );
			edtavYear.getGXComponent().setHelpId( "HLP_WCalendar.htm" );
			// Both step buttons sit at left 170, with "+" above "-". actionEventDispatch maps them
			// to E15V012 and E16V012.
			bttbtt42 = newStepButton( "+", 9 );
			bttbtt43 = newStepButton( "-", 19 );
			// Header lefts equal the day column lefts, in Monday-first order to match the offset
			// computed in setupFields.
			lblLblmonday = newHeaderLabel( "Mo", 12 );
			lblLbltuesday = newHeaderLabel( "Tu", 38 );
			lblLblwednesday = newHeaderLabel( "We", 66 );
			lblLblthursday = newHeaderLabel( "Th", 93 );
			lblLblfriday = newHeaderLabel( "Fr", 120 );
			lblLblsaturday = newHeaderLabel( "Sa", 146 );
			lblLblsunday = newHeaderLabel( "Su", 173 );
			// Every cell starts with the placeholder "33", which setupFields overwrites when
			// GXStart runs.
			lblPos11 = newDayLabel( 12, 68 );
			lblPos12 = newDayLabel( 38, 68 );
			lblPos13 = newDayLabel( 66, 68 );
			lblPos14 = newDayLabel( 93, 68 );
			lblPos15 = newDayLabel( 120, 68 );
			lblPos16 = newDayLabel( 146, 68 );
			lblPos17 = newDayLabel( 173, 68 );
			lblPos21 = newDayLabel( 12, 91 );
			lblPos22 = newDayLabel( 38, 91 );
			lblPos23 = newDayLabel( 66, 91 );
			lblPos24 = newDayLabel( 93, 91 );
			lblPos25 = newDayLabel( 120, 91 );
			lblPos26 = newDayLabel( 146, 91 );
			lblPos27 = newDayLabel( 173, 92 );
			lblPos31 = newDayLabel( 12, 114 );
			lblPos32 = newDayLabel( 38, 114 );
			lblPos33 = newDayLabel( 66, 114 );
			lblPos34 = newDayLabel( 93, 114 );
			lblPos35 = newDayLabel( 120, 114 );
			lblPos36 = newDayLabel( 146, 114 );
			lblPos37 = newDayLabel( 173, 115 );
			lblPos41 = newDayLabel( 12, 137 );
			lblPos42 = newDayLabel( 38, 137 );
			lblPos43 = newDayLabel( 66, 137 );
			lblPos44 = newDayLabel( 93, 137 );
			lblPos45 = newDayLabel( 120, 137 );
			lblPos46 = newDayLabel( 146, 137 );
			lblPos47 = newDayLabel( 173, 138 );
			lblPos51 = newDayLabel( 12, 160 );
			lblPos52 = newDayLabel( 38, 160 );
			lblPos53 = newDayLabel( 66, 160 );
			lblPos54 = newDayLabel( 93, 160 );
			lblPos55 = newDayLabel( 120, 160 );
			lblPos56 = newDayLabel( 146, 160 );
			lblPos57 = newDayLabel( 173, 161 );
			lblPos61 = newDayLabel( 12, 183 );
			lblPos62 = newDayLabel( 38, 183 );
			lblPos63 = newDayLabel( 66, 183 );
			lblPos64 = newDayLabel( 93, 183 );
			lblPos65 = newDayLabel( 120, 183 );
			lblPos66 = newDayLabel( 146, 183 );
			lblPos67 = newDayLabel( 173, 183 );
			rctrct2 = UIFactory.getGXRectangle( GXPanel1, 1, 6, 42, 190, 21, UIFactory.getColor(16), UIFactory.getColor(8), 2 );
			rctrct4 = UIFactory.getGXRectangle( GXPanel1, 1, 6, 61, 190, 141, UIFactory.getColor(5), UIFactory.getColor(8), 2 );
			// Only these four controls are listed for focus handling; the day labels are reached
			// by mouse only.
			focusManager.setControlList( new IFocusableControl[] { cmbavMonth, edtavYear, bttbtt42, bttbtt43 } );
		}

		private IGXButton newStepButton( String caption ,
										int top )
		{
			IGXButton button = UIFactory.getGXButton( GXPanel1, caption, 170, top, 23, 11, UIFactory.getFont("MS Sans Serif", 0, 8) );
			button.setTooltip( caption );
			button.addActionListener( this );
			return button;
		}

		private ILabel newHeaderLabel( String caption ,
										int left )
		{
			return UIFactory.getLabel( GXPanel1, caption, 0, UIFactory.getColor(16), UIFactory.getColor(8), UIFactory.getFont("Courier", 1, 8), false, 0, left, 45, 20, 13 );
		}

		private ILabel newDayLabel( int left ,
									int top )
		{
			return UIFactory.getLabel( GXPanel1, "33", 0, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier", 0, 8), false, 0, left, top, 16, 13 );
		}

		public override void setFocusFirst()
		{
			setFocus( cmbavMonth, true);
		}

		public override void reloadDynamicLists( int id )
		{
		}

		public override void VariablesToControls()
		{
			cmbavMonth.setValue( AV9Month );
			edtavYear.setValue( AV10Year );
		}

		public override void ControlsToVariables()
		{
			// The combo stores byte month indexes and the edit stores an int year, so these casts
			// only narrow to the field types.
			AV9Month = (sbyte)(cmbavMonth.getValue());
			AV10Year = (int)(edtavYear.getValue());
		}

		public void eventNoLevelContext( )
		{
			ControlsToVariables();
		}

		/// <summary>
		/// Called at the start of the event handlers so they act on what the controls currently
		/// show.
		/// </summary>
		public override void eventLevelContext( )
		{
			ControlsToVariables();
		}

		public void eventLevelResetContext( )
		{
		}

		public void reloadGridRow( )
		{
		}

		public override void actionEventDispatch( Object eventSource )
		{
			// The "+" button raises the year by one and the "-" button lowers it; any other source
			// is ignored.
			if ( bttbtt42.isEventSource(eventSource) ) {
				E15V012 ();
			}
			else if ( bttbtt43.isEventSource(eventSource) ) {
				E16V012 ();
			}
			else {
			}
		}

		public override void setCurrentGXCursor( Object eventSource )
		{
			if ( cmbavMonth.isEventSource(eventSource) ) {
				setGXCursor( cmbavMonth.getGXCursor() );
			}
			else if ( edtavYear.isEventSource(eventSource) ) {
				setGXCursor( edtavYear.getGXCursor() );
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
			if ( cmbavMonth.isEventSource(eventSource) ) {
				AV9Month = (sbyte)(cmbavMonth.getValue());
			}
			else if ( edtavYear.isEventSource(eventSource) ) {
				AV10Year = (int)(edtavYear.getValue());
			}
			else {
			}
		}

		public override void itemEventDispatch( Object eventSource )
		{
			if ( cmbavMonth.isEventSource(eventSource) ) {
				E14V012 ();
			}
			else {
			}
		}

		public override void mouseEventDispatch( Object eventSource ,
															int modifier )
		{
		}

		public override bool keyEventDispatch( Object eventSource ,
														int keyCode )
		{
			// When triggerEventEnter accepts the key, the date is committed and the key is
			// reported as handled.
			if ( triggerEventEnter(eventSource , keyCode) ) {
				E17V012 ();
				return true;
			}
			return false;
		}

		public override bool menuActionPerformed( String action )
		{
			return false ;
		}

		public void refreshArray( String array )
		{
		}

		/// <summary>
		/// The cleanedUp check makes a second call a no-op. The date is written into aP0[0] before
		/// the base and application cleanup run.
		/// </summary>
		override public void cleanup( )
		{
			if ( this.cleanedUp ) {
				return  ;
			}
			GXExit();
			this.aP0[0] = AV11Datese;
			base.cleanup();
			Application.cleanup(context, this, remoteHandle);
		}

		public override void initialize( )
		{
			returnInSub = false;
			Gx_date = GXutil.nullDate();
			AV9Month = 0;
			AV10Year = 0;
			AV12Daysel = "";
			AV13Lastda = "";
			AV15I = 0;
			AV14Strtmp = "";
			reloadDynamicLists(0);
			/* EldeRen formulas. */
			Gx_date = GXutil.today() ;
			Gx_date = GXutil.today() ;
			Gx_err = 0;
		}

		/// <summary>
		/// The index is the zero-based month used for the combo values and AV9Month.
		/// </summary>
		private static readonly String[] monthNames = { "January" ,"February" ,"March" ,"April" ,"May" ,"June" ,"July" ,"August" ,"September " ,"October" ,"November" ,"December" };
		/// <summary>
		/// The 42 day cells in row-major order, Monday first; it is filled in E13V012 and written
		/// by setupFields.
		/// </summary>
		public ILabel[] days;
		/// <summary>
		/// The currently highlighted day cell, or null when nothing is selected, for example after
		/// S132.
		/// </summary>
		public ILabel source = null;
		private static readonly string[] mthNames = { "E12V012" ,"S112" ,"E13V012" ,"S132" ,"S122" ,"E14V012" ,"E15V012" ,"E16V012" ,"E17V012" };
		/// <summary>
		/// Zero-based month, 0 to 11.
		/// </summary>
		public  sbyte AV9Month ;
		public  sbyte AV15I ;
		public  short Gx_err ;
		public  int AV10Year ;
		/// <summary>
		/// Text of the selected day cell; it is parsed with GXutil.val when the date is built.
		/// </summary>
		public  String AV12Daysel ;
		/// <summary>
		/// Day text of the previous pick, compared by S122. It is "!" after a month or year change
		/// so no cell can match.
		/// </summary>
		public  String AV13Lastda ;
		public  String AV14Strtmp ;
		public  java.util.Date AV11Datese ;
		public  java.util.Date Gx_date ;
		/// <summary>
		/// Set once a date is committed, so routines that call S122 or cleanup return at once.
		/// </summary>
		public  bool returnInSub;
		public  java.util.Date[] aP0;
		public  GXPanel GXPanel1 ;
		public  GUIObjectByte cmbavMonth ;
		public  GUIObjectInt edtavYear ;
		public  IGXButton bttbtt42 ;
		public  IGXButton bttbtt43 ;
		public  ILabel lblLblmonday ;
		public  ILabel lblLbltuesday ;
		public  ILabel lblLblwednesday ;
		public  ILabel lblLblthursday ;
		public  ILabel lblLblfriday ;
		public  ILabel lblLblsaturday ;
		public  ILabel lblLblsunday ;
		public  ILabel lblPos11 ;
		public  ILabel lblPos12 ;
		public  ILabel lblPos13 ;
		public  ILabel lblPos14 ;
		public  ILabel lblPos15 ;
		public  ILabel lblPos16 ;
		public  ILabel lblPos17 ;
		public  ILabel lblPos21 ;
		public  ILabel lblPos22 ;
		public  ILabel lblPos23 ;
		public  ILabel lblPos24 ;
		public  ILabel lblPos25 ;
		public  ILabel lblPos26 ;
		public  ILabel lblPos27 ;
		public  ILabel lblPos31 ;
		public  ILabel lblPos32 ;
		public  ILabel lblPos33 ;
		public  ILabel lblPos34 ;
		public  ILabel lblPos35 ;
		public  ILabel lblPos36 ;
		public  ILabel lblPos37 ;
		public  ILabel lblPos41 ;
		public  ILabel lblPos42 ;
		public  ILabel lblPos43 ;
		public  ILabel lblPos44 ;
		public  ILabel lblPos45 ;
		public  ILabel lblPos46 ;
		public  ILabel lblPos47 ;
		public  ILabel lblPos51 ;
		public  ILabel lblPos52 ;
		public  ILabel lblPos53 ;
		public  ILabel lblPos54 ;
		public  ILabel lblPos55 ;
		public  ILabel lblPos56 ;
		public  ILabel lblPos57 ;
		public  ILabel lblPos61 ;
		public  ILabel lblPos62 ;
		public  ILabel lblPos63 ;
		public  ILabel lblPos64 ;
		public  ILabel lblPos65 ;
		public  ILabel lblPos66 ;
		public  ILabel lblPos67 ;
		public  IGXRectangle rctrct2 ;
		public  IGXRectangle rctrct4 ;

		/// <summary>
		/// Refills the grid when the year edit loses focus.
		/// </summary>
		public class YearFocusListener : IFocusListener
		{
			public void focusLost( IFocusEvent evt )
			{
				// It reads AV9Month and AV10Year rather than the controls, and unlike S132 it
				// leaves source and AV13Lastda unchanged.
				parent.setupFields( parent.AV9Month, parent.AV10Year) ;
			}

			public void focusGained( IFocusEvent evt )
			{
			}

			public YearFocusListener( wcalendar parent )
			{
				this.parent = parent;
			}

			private wcalendar parent;
		}

		/// <summary>
		/// A single instance is shared by all 42 cells; only the release event does any work.
		/// </summary>
		public class DayMouseListener : IMouseListener
		{
			public void mouseClicked( IMouseEvent evt )
			{
			}

			public void mouseEntered( IMouseEvent evt )
			{
			}

			public void mouseExited( IMouseEvent evt )
			{
			}

			public void mousePressed( IMouseEvent evt )
			{
			}

			public void mouseWheel( IMouseEvent evt )
			{
			}

			public void mouseReleased( IMouseEvent evt )
			{
				// Blank padding cells carry no day and are ignored, so they keep the current
				// selection and highlight.
				if ( "".Equals(((ILabel)(evt.getSource())).getText()) )
				{
					return;
				}
				// Restores the previous cell's colors before the new cell becomes source.
				if ( parent.source != null )
				{
					parent.source.setIForeground(UIFactory.getColor(8)) ;
					parent.source.setIBackground(UIFactory.getColor(5)) ;
				}
				// Highlights only through S122.
				parent.source = (ILabel)(evt.getSource()) ;
				parent.AV12Daysel = parent.source.getText() ;
				if ( "".Equals(parent.AV12Daysel) )
				{
					return;
				}
				// S122 highlights the new cell, or commits and closes the form if this day was
				// also the last one picked.
				parent.S122 ();
				if ( parent.returnInSub )
				{
					return;
				}
			}

			public DayMouseListener( wcalendar parent )
			{
				this.parent = parent;
			}

			private wcalendar parent;
		}

	}
}
