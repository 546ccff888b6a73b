// Stand-in for the EldeRen .NET runtime: the base of a generated procedure.
using EldeRen.Application;
using EldeRen.Printer;

namespace EldeRen.Windows
{
	public class GXWinProcedure
	{
		protected IGxContext context;
		protected bool IsMain;
		protected int remoteHandle;
		protected com.elderen.ModelContext jContext;
		// A report's output device (SCR, PRN or FIL) and its place on the page: the line it is on, the page number, the last line before
		// the footer, the height of a line and the page's units an inch across and down.
		protected string Gx_out;
		protected int Gx_line;
		protected int Gx_page;
		protected int P_lines;
		protected int lineHeight;
		protected int gxXPage;
		protected int gxYPage;
		private GxPrinter printer;

		public GXWinProcedure()
		{
			remoteHandle = -1;
		}

		public GXWinProcedure(int hnd, com.elderen.ModelContext jContext)
		{
			this.remoteHandle = hnd;
			this.jContext = jContext;
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		public virtual int getOutputType()
		{
			return 0;
		}

		public GxPrinter getPrinter()
		{
			if (printer == null)
			{
				printer = new GxPrinter();
			}
			return printer;
		}

		/// <summary>
		/// Starts the printer for the output the report was given (SCR, PRN or FIL). The settings
		/// file, form, printer name and page settings are for a real printer; the text stand-in
		/// needs only the units an inch. False means the report is not to print. After it, gxXPage
		/// and gxYPage hold the page's width and length (given in twips, 1440 an inch) in those units.
		/// </summary>
		protected bool initPrinter(string output, int xPage, int yPage, string iniFile, string form, string printerName, int mode, int orientation, int pageSize, int pageLength, int pageWidth, int scale, int copies, int defaultSource, int quality, int color, int duplex)
		{
			gxXPage = pageWidth * xPage / 1440;
			gxYPage = pageLength * yPage / 1440;
			return getPrinter().GxPrintInit(output, xPage, yPage);
		}

		protected void endPrinter()
		{
			getPrinter().GxEndPrinter();
		}

		/// <summary>The stand-in prints as the report draws, so all is done when this is called.</summary>
		protected void waitPrinterEnd()
		{
		}

		/// <summary>
		/// Every cleanup ends here. A procedure called by another leaves the application as it is;
		/// one that runs as the main program releases what the application registered for its end.
		/// </summary>
		protected void exitApplication()
		{
			if (IsMain)
			{
				com.elderen.Application.cleanup(jContext, this, remoteHandle);
			}
		}
	}
}
