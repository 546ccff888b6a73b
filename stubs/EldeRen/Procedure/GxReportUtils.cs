// Stand-in for the EldeRen .NET runtime: the output kinds of a procedure.
namespace EldeRen.Procedure
{
	public class GxReportUtils
	{
		public const int OUTPUT_RVIEWER_DLL = 2;
	}
}
