// Stand-in for the EldeRen .NET runtime: writes XML text to a file.
using System;
using System.IO;
using System.Text;

namespace EldeRen.XML
{
	public class GXXMLWriter
	{
		private readonly string folder;
		private StreamWriter file;

		/// <summary>A file name given to Open without a folder is taken from this one.</summary>
		public GXXMLWriter(string folder)
		{
			this.folder = folder ?? "";
		}

		public void Open(string name)
		{
			file = new StreamWriter(Path.Combine(folder, name), false, new UTF8Encoding(false));
		}

		/// <summary>Writes the text as it is, with no escaping.</summary>
		public void WriteRawText(string text)
		{
			file.Write(text);
		}

		public void Close()
		{
			file.Close();
			file = null;
		}
	}
}
