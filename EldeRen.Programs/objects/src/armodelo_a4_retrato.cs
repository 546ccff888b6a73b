/*
 * Prints an A4 portrait report that has a heading and a page footer. Main removes any config-file
 * switch from the command line and sets up the runtime context. It then passes the first remaining
 * argument, the output device, to execute. execute and executeSubmit both run initialize and then
 * executePrivate, which opens the printer, sizes the page and calls H030 to start the first page.
 * H030 shares the line cursor Gx_line, the page counter Gx_page and ToSkip with executePrivate.
 * cleanup then releases the printer and connections and exits the application.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using EldeRen.Application;
using EldeRen.Data.NTier;
using EldeRen.Utils;
using EldeRen.XML;
using EldeRen.Http;
using EldeRen.Procedure;
using EldeRen.Windows;
using System.Collections;
namespace EldeRen.Programs
{
	public class armodelo_a4_retrato_wrapper : GXJWin
	{
		public armodelo_a4_retrato_wrapper( int hnd ,  com.elderen.ModelContext jContext) : base ( hnd , jContext)
		{
		}
	}

	public class armodelo_a4_retrato : GXWinProcedure
	{
		static public int Main( string[] args )
		{
			try
			{
				ArrayList newargs = new ArrayList ();
				foreach ( string arg in args )
				{
					// The prefix is eight characters long, so Substring(8) keeps only the path
					// after the colon; the switch is dropped from the argument list so the output
					// device stays at index 0.
					if (arg.StartsWith("\\config:"))
						EldeRen.Configuration.Config.ConfigFileName = arg.Substring (8);
					else
						newargs.Add( arg );
				}
				args = (String[])newargs.ToArray (typeof(string));
				java.lang.Class jClass;
				// The wrapper type is found by its full name so the application can be initialised
				// before either object is built.
				jClass = java.lang.Class.FromType(System.Type.GetType("EldeRen.Programs.armodelo_a4_retrato_wrapper"));
				com.elderen.Application.init(jClass) ;
	 		com.elderen.ModelContext	jContext = new com.elderen.ModelContext(jClass);
				GXJWin m = new armodelo_a4_retrato_wrapper(-1, jContext) ;
				armodelo_a4_retrato e = new armodelo_a4_retrato( -1,jContext);
				com.elderen.Application.realMainProgram = m;
	         e.executeCmdLine(args);
				return 0;
			}
			catch(Exception ex)
			{
				GXUtil.SaveToEventLog( "Design", ex );
				throw ex;
			}
		}

	 	public void executeCmdLine( string[] args )
		{
			// With no arguments the output device is an empty string.
			string aP0_Gx_out = new string( ' ' , 0) ;
			/* Checking input parameters count */
			if ( 0 < args.Length )
			{
				aP0_Gx_out = (string)(args[0]);
			}
			else
			{
				aP0_Gx_out="";
			}
			execute(ref aP0_Gx_out);
		}

		/// <summary>
		/// Constructors that build their own context set IsMain, which makes cleanup wait for the
		/// printer and close connections; the two that receive a caller's context leave both of
		/// these out.
		/// </summary>
		public armodelo_a4_retrato( int hnd ,  com.elderen.ModelContext jContext) : base ( hnd , jContext)
		{
			this.IsMain = true;
			context = ((IGxContext)new GxContext());
	         	DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("EldeRenX");
		}

		public armodelo_a4_retrato( )
		{
			context = ((IGxContext)new GxContext());
	         	DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("EldeRenX");
		}

		public armodelo_a4_retrato( IGxContext context ) : base ( -1 , null)
		{
			this.context = context;
			this.IsMain = false;
		}

		public armodelo_a4_retrato( IGxContext context ,  int hnd,  com.elderen.ModelContext jContext ) : base ( hnd , jContext)
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref String aP0_Gx_out )
		{
			this.Gx_out = aP0_Gx_out;
			initialize();
			executePrivate();
			aP0_Gx_out=this.Gx_out;
		}

		public String executeUdp( )
		{
			this.Gx_out = aP0_Gx_out;
			initialize();
			executePrivate();
			aP0_Gx_out=this.Gx_out;
			return Gx_out ;
		}

		/// <summary>
		/// Runs a fresh instance with its own context on a thread-pool thread and returns without
		/// waiting, so the ref argument gets this instance's Gx_out, not the output of the queued
		/// run.
		/// </summary>
		public void executeSubmit( ref String aP0_Gx_out )
		{
			armodelo_a4_retrato objarmodelo_a4_retrato;
			objarmodelo_a4_retrato = new armodelo_a4_retrato();
			objarmodelo_a4_retrato.Gx_out = aP0_Gx_out;
			objarmodelo_a4_retrato.context.SetSubmitInitialConfig(context);
			objarmodelo_a4_retrato.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objarmodelo_a4_retrato);
			aP0_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// An exception from the background run is written to the event log and rethrown on the
		/// pool thread.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((armodelo_a4_retrato)stateInfo).executePrivate( ) ;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			M_top = 0 ;
			M_bot = 6 ;
			P_lines = (int)(66-M_bot) ;
			getPrinter().GxClearAttris() ;
			/* Output device settings */
			lineHeight = 15 ;
			PrtOffset = 0 ;
			gxXPage = 100 ;
			gxYPage = 100 ;
			try
			{
				// If the printer cannot be opened, cleanup runs and nothing is printed.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI","", "", 2, 1, 9, 16834, 11909, 0, 1, 1, 0, 1, 1) )
				{
					this.cleanup();
					return  ;
				}
				getPrinter().GxSetDocName("Modelo A4 Retrato") ;
				getPrinter().setModal(true) ;
				// With the values set above, P_lines is 100 - 15*6 = 10.
				P_lines = (int)(gxYPage-(lineHeight*6)) ;
				// The cursor and ToSkip both start one past the last line, so H030 must begin a
				// new page at once.
				Gx_line = (int)(P_lines+1) ;
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				ToSkip = (int)(P_lines+1) ;
				H030( true, 0) ;
			}
			catch ( EldeRen.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
				// The page and document are closed even after an interruption, and an interruption
				// here is also swallowed so endPrinter still runs.
				try
				{
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument();
				}
				catch ( EldeRen.Printer.ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			this.cleanup();
		}

		/// <summary>
		/// Moves the cursor down, or starts a page once the cursor plus Inc passes P_lines; when
		/// bFoot is true, finishing a page with its footer ends the call without opening the next
		/// page or calling setPage.
		/// </summary>
		protected void H030( bool bFoot ,
                           int Inc )
		{
			for ( ; ToSkip > 0 || ( Gx_line+Inc > P_lines ) ; ToSkip-- )
			{
				// While lines are still left on the current page, each pass only moves the cursor
				// down one line.
				if ( Gx_line+Inc < P_lines )
				{
					PrtOffset = 0 ;
					Gx_line = (int)(Gx_line+1) ;
					continue;
				}
				// A page in progress gets its footer at line P_lines (program name, page number,
				// slash and pages text), and then the page is ended.
				if ( Gx_page > 0 )
				{
					Gx_line = P_lines ;
					getPrinter().GxDrawLine(15, Gx_line, 785, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Tahoma", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23Pgmname, "")), 15, Gx_line, 141, Gx_line+14, 256+0+0, 0, 0) ;
					getPrinter().GxDrawText("Página:", 672, Gx_line+1, 705, Gx_line+13, 256+0+0, 0, 0) ;
					getPrinter().GxDrawText(context.localUtil.Format( (decimal)(Gx_page), "ZZZZZ9"), 707, Gx_line, 739, Gx_line+14, 2+0+0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV17Pages, "")), 747, Gx_line, 779, Gx_line+14, 0+0+0, 0, 0) ;
					getPrinter().GxDrawText("/", 741, Gx_line+1, 745, Gx_line+13, 256+0+0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21) ;
					getPrinter().GxEndPage() ;
					if ( bFoot )
					{
						return  ;
					}
				}
				// Starts the next page: the cursor goes back to the top margin, which is 0 here
				// because M_top is 0, and the heading then moves it to 41. In the first call from
				// executePrivate the cursor goes 11, then 0, then 41.
				ToSkip = 0 ;
				Gx_line = 0 ;
				Gx_page = (int)(Gx_page+1) ;
				Gx_line = (int)(Gx_line+(M_top*lineHeight)) ;
				getPrinter().GxStartPage() ;
				// AV17Pages holds this literal token text, which the footer draws after the slash.
				AV17Pages = "{{Pages}}" ;
				getPrinter().GxAttris("Tahoma", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText("PROPOSTA DE PREÇOS", 374, Gx_line+12, 522, Gx_line+32, 1+0+0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+41) ;
				break;
			}
			getPrinter().setPage(Gx_page);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// executePrivate calls this on both the failed-open path and the normal path; only the
		/// main instance waits for the printer and closes connections, but exitApplication is
		/// always called.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				this.waitPrinterEnd();
			}
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the program name, the pages text, the line cursor and the context error code
		/// before each run.
		/// </summary>
		public override void initialize( )
		{
			AV23Pgmname = "";
			AV17Pages = "";
			AV23Pgmname = "ARModelo_A4_Retrato";
			Gx_line = 0;
			AV23Pgmname = "ARModelo_A4_Retrato";
			context.Gx_err = 0;
		}

		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private string AV23Pgmname ;
		private string AV17Pages ;
		private string aP0_Gx_out ;
	}
}
