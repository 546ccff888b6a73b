// Stand-in for the EldeRen .NET runtime: the base of a generated procedure.
using EldeRen.Application;

namespace EldeRen.Windows
{
	public class GXWinProcedure
	{
		protected IGxContext context;
		protected bool IsMain;
		protected int remoteHandle;
		protected com.elderen.ModelContext jContext;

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
