// Stand-in for the EldeRen .NET runtime: what procedures share when they run on a pool thread.
using System.Globalization;
using System.Threading;

namespace EldeRen.Procedure
{
	public class GXProcedure
	{
		/// <summary>The callback runs with the culture of the thread that queued it.</summary>
		public static WaitCallback PropagateCulture(WaitCallback callback)
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			return delegate(object state)
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				callback(state);
			};
		}
	}
}
