// Stand-in for the COM GXOFFICE2Lib Excel document: sheets kept in memory, each saved as delimited text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Interop.GXOFFICE2Lib
{
	/// <summary>
	/// Open reads a file of delimited text lines (one line a row) into the first sheet, or starts
	/// an empty one (from Template when set) if there is no such file; Save writes the selected
	/// sheet back. Methods return ErrCode: 0 done, 1 no document open, 2 file error, 3 read-only,
	/// 4 no such sheet. There is no window or printer: Show, Hide and PrintOut only check a
	/// document is open.
	/// </summary>
	public class ExcelDocumentClass
	{
		public short AutoFit;
		public string DefaultPath = "";
		public string Delimiter = "\t";
		public short ErrDisplay;
		public short ReadOnly;
		public string Template = "";
		public DateTime MacroReturnDate = DateTime.MinValue;
		public double MacroReturnNumber;
		private short errCode;
		private string fileName;
		private Dictionary<string, Dictionary<long, ExcelCell>> sheets = new Dictionary<string, Dictionary<long, ExcelCell>>();
		private string selected;

		public short ErrCode
		{
			get { return errCode; }
		}

		private short Result(short code)
		{
			errCode = code;
			if (code != 0 && ErrDisplay != 0)
				Console.Error.WriteLine("Excel: error " + code);
			return code;
		}

		public short Open(string name)
		{
			Close();
			fileName = Path.Combine(DefaultPath ?? "", name);
			string source = File.Exists(fileName) ? fileName : (!string.IsNullOrEmpty(Template) ? Path.Combine(DefaultPath ?? "", Template) : null);
			selected = "Sheet1";
			sheets[selected] = new Dictionary<long, ExcelCell>();
			if (source == null)
				return Result(0);
			try
			{
				string[] lines = File.ReadAllLines(source, Encoding.UTF8);
				for (int r = 0; r < lines.Length; r++)
				{
					string[] values = lines[r].Split(new string[] { Delimiter }, StringSplitOptions.None);
					for (int c = 0; c < values.Length; c++)
						if (values[c].Length > 0)
							sheets[selected][ExcelCellsClass.Key(r + 1, c + 1)] = new ExcelCell { Value = values[c] };
				}
				return Result(0);
			}
			catch (IOException)
			{
				return Result(2);
			}
		}

		public short Save()
		{
			if (fileName == null)
				return Result(1);
			if (ReadOnly != 0)
				return Result(3);
			int rows = 0, cols = 0;
			foreach (long key in sheets[selected].Keys)
			{
				rows = Math.Max(rows, (int)(key >> 32));
				cols = Math.Max(cols, (int)key);
			}
			StringBuilder text = new StringBuilder();
			for (int r = 1; r <= rows; r++)
			{
				for (int c = 1; c <= cols; c++)
				{
					ExcelCell cell;
					if (c > 1)
						text.Append(Delimiter);
					if (sheets[selected].TryGetValue(ExcelCellsClass.Key(r, c), out cell))
						text.Append(cell.ToString());
				}
				text.Append(Environment.NewLine);
			}
			try
			{
				File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
				return Result(0);
			}
			catch (IOException)
			{
				return Result(2);
			}
		}

		public short Close()
		{
			bool open = fileName != null;
			fileName = null;
			selected = null;
			sheets.Clear();
			return Result((short)(open ? 0 : 1));
		}

		public short UnBind()
		{
			return Close();
		}

		public short Clear()
		{
			if (fileName == null)
				return Result(1);
			sheets[selected].Clear();
			return Result(0);
		}

		public short Show()
		{
			return Result((short)(fileName == null ? 1 : 0));
		}

		public short Hide()
		{
			return Show();
		}

		public short PrintOut(short preview)
		{
			return Show();
		}

		public short SelectSheet(string name)
		{
			if (fileName == null)
				return Result(1);
			if (!sheets.ContainsKey(name))
				return Result(4);
			selected = name;
			return Result(0);
		}

		public short RenameSheet(string name)
		{
			if (fileName == null)
				return Result(1);
			sheets[name] = sheets[selected];
			sheets.Remove(selected);
			selected = name;
			return Result(0);
		}

		public object get_Cells(int row, int col, int height, int width)
		{
			// With no document open the range stands alone.
			return fileName == null ? new ExcelCellsClass() : new ExcelCellsClass(sheets[selected], row, col, height, width);
		}
	}
}
