// Stand-in for the EldeRen .NET runtime: raised when a report goes on printing on a printer that
// has already been ended.
using System;

namespace EldeRen.Printer
{
	public class ProcessInterruptedException : Exception
	{
		public ProcessInterruptedException(string message) : base(message)
		{
		}
	}
}
