// Stand-in for the EldeRen .NET runtime: names of files kept in the database's file fields.
using System;
using System.IO;

namespace EldeRen.Utils
{
	public class GXDbFile
	{
		/// <summary>The file's path as a file: URL; an empty path stays empty.</summary>
		public static string PathToUrl(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return "";
			}
			return new Uri(Path.GetFullPath(path)).AbsoluteUri;
		}
	}
}
