// Stand-in for the EldeRen .NET runtime: the wrapper that stands for a program as the
// application's main program.
namespace EldeRen.Windows
{
	public class GXJWin
	{
		protected int remoteHandle;
		protected com.elderen.ModelContext jContext;

		public GXJWin(int hnd, com.elderen.ModelContext jContext)
		{
			this.remoteHandle = hnd;
			this.jContext = jContext;
		}
	}
}
