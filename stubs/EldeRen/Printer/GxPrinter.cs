// Stand-in for the report printer (a device): lays each page's drawn text and lines out as plain
// text in "<document name>.txt" in the working folder and prints where the file is.
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace EldeRen.Printer
{
	/// <summary>
	/// Drawing positions are in the report's units; xPage and yPage given to GxPrintInit are those
	/// units an inch. A text column is a twentieth of an inch and a row is one line height; text
	/// goes on the row of its box's middle. Pages are kept until the document ends, so that
	/// "{{Pages}}" can take the page count; they are parted by a form feed. Plain text has no fonts
	/// or colours, so text attributes change nothing.
	/// </summary>
	public class GxPrinter
	{
		private const string PagesToken = "{{Pages}}";
		private const int ColumnsPerInch = 20;

		private readonly ArrayList pages = new ArrayList();
		private ArrayList page;
		private string docName = "report";
		private int xPage = 100;
		private int yPage = 100;
		private int lineHeight;
		private bool ended;

		/// <summary>The device the report asked for (SCR, PRN, FIL): all of them go to the text
		/// file.</summary>
		public bool GxPrintInit(string output, int xPage, int yPage)
		{
			if (xPage > 0)
			{
				this.xPage = xPage;
			}
			if (yPage > 0)
			{
				this.yPage = yPage;
			}
			pages.Clear();
			page = null;
			ended = false;
			return true;
		}

		public void GxSetDocName(string name)
		{
			docName = name;
		}

		public void setLineHeight(int height)
		{
			lineHeight = height;
		}

		/// <summary>There is no viewer window to make modal.</summary>
		public void setModal(bool modal)
		{
		}

		/// <summary>A text page ends at its last drawn row and the stand-in counts its own pages,
		/// so page length, margins and page number change nothing.</summary>
		public void setPageLines(int lines)
		{
		}

		public void setM_top(int top)
		{
		}

		public void setM_bot(int bottom)
		{
		}

		public void setPage(int number)
		{
		}

		public void GxClearAttris()
		{
		}

		public void GxAttris(string fontName, int fontSize, bool bold, bool italic, bool underline, bool strikeout, int pen, int foreRed, int foreGreen, int foreBlue, int backMode, int backRed, int backGreen, int backBlue)
		{
		}

		public void GxStartPage()
		{
			CheckOpen();
			GxEndPage();
			page = new ArrayList();
		}

		/// <summary>Ends the open page; with none open there is nothing to end.</summary>
		public void GxEndPage()
		{
			CheckOpen();
			if (page != null)
			{
				pages.Add(page);
				page = null;
			}
		}

		/// <summary>Align: 0 left, 1 centred, 2 right within left..right. Text is never cut to
		/// its box, since plain text cannot shrink it.</summary>
		public void GxDrawText(string text, int left, int top, int right, int bottom, int align, int textFormat, int border)
		{
			Draw(new object[] {text, left, top, right, bottom, align});
		}

		/// <summary>Horizontal lines become dashes, vertical ones bars; others cannot be shown as
		/// text.</summary>
		public void GxDrawLine(int left, int top, int right, int bottom, int width, int red, int green, int blue, int style)
		{
			Draw(new object[] {null, left, top, right, bottom, 0});
		}

		public void GxEndDocument()
		{
			GxEndPage();
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < pages.Count; i++)
			{
				if (i > 0)
				{
					text.Append('\f');
				}
				text.Append(Layout((ArrayList)pages[i], pages.Count.ToString()));
			}
			string file = Path.GetFullPath(docName + ".txt");
			File.WriteAllText(file, text.ToString());
			Console.WriteLine(file);
		}

		public void GxEndPrinter()
		{
			ended = true;
		}

		private void Draw(object[] item)
		{
			CheckOpen();
			if (page == null)
			{
				GxStartPage();
			}
			page.Add(item);
		}

		private void CheckOpen()
		{
			if (ended)
			{
				throw new ProcessInterruptedException("The printer of " + docName + " has been ended");
			}
		}

		private string Layout(ArrayList items, string pageCount)
		{
			ArrayList rows = new ArrayList();
			foreach (object[] item in items)
			{
				int left = Column((int)item[1]);
				int row = Row((int)item[2]);
				int right = Column((int)item[3]);
				int bottom = Row((int)item[4]);
				string text = (string)item[0];
				if (text != null)
				{
					text = text.Replace(PagesToken, pageCount);
					row = Row(((int)item[2] + (int)item[4]) / 2);
					int align = (int)item[5] & 3;
					if (align == 1)
					{
						left += (right - left - text.Length) / 2;
					}
					else if (align == 2)
					{
						left = right - text.Length;
					}
					Put(rows, row, Math.Max(left, 0), text);
				}
				else if (row == bottom)
				{
					Put(rows, row, Math.Min(left, right), new string('-', Math.Abs(right - left) + 1));
				}
				else if (left == right)
				{
					for (int r = Math.Min(row, bottom); r <= Math.Max(row, bottom); r++)
					{
						Put(rows, r, left, "|");
					}
				}
			}
			StringBuilder result = new StringBuilder();
			foreach (StringBuilder line in rows)
			{
				result.Append(line.ToString().TrimEnd()).Append('\n');
			}
			return result.ToString();
		}

		private int Column(int x)
		{
			return Math.Max(x * ColumnsPerInch / xPage, 0);
		}

		private int Row(int y)
		{
			return Math.Max(y / (lineHeight > 0 ? lineHeight : yPage / 6), 0);
		}

		private static void Put(ArrayList rows, int row, int column, string text)
		{
			while (rows.Count <= row)
			{
				rows.Add(new StringBuilder());
			}
			StringBuilder line = (StringBuilder)rows[row];
			if (line.Length < column + text.Length)
			{
				line.Append(' ', column + text.Length - line.Length);
			}
			line.Remove(column, text.Length).Insert(column, text);
		}
	}
}
