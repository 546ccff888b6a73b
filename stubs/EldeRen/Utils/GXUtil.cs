// Stand-in for the EldeRen .NET runtime: the event log of a program, kept as a text file in the
// working folder (there is no Windows event log).
using System;
using System.IO;

namespace EldeRen.Utils
{
	public class GXUtil
	{
		public static void SaveToEventLog(string source, Exception e)
		{
			File.AppendAllText(source + ".log", DateTime.Now.ToString("s") + " " + e + Environment.NewLine);
		}
	}
}
