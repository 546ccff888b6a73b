// Stand-in for the COM GXOFFICE2Lib cell range: the cells of a plain in-memory sheet.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Interop.GXOFFICE2Lib
{
	public interface IExcelCells
	{
		short Bold { get; set; }
		int Color { get; set; }
		DateTime Date { get; set; }
		short Italic { get; set; }
		double Number { get; set; }
		double Size { get; set; }
		short Underline { get; set; }
		short AutoFit { set; }
		string Font { set; }
		string Text { set; }
	}

	/// <summary>
	/// One cell: its value (text, number or date) and its format.
	/// </summary>
	public class ExcelCell
	{
		public object Value = "";
		public short Bold, Italic, Underline;
		public int Color;
		public double Size = 10;
		public string Font = "Arial";

		public override string ToString()
		{
			if (Value is double)
				return ((double)Value).ToString("R", CultureInfo.InvariantCulture);
			if (Value is DateTime)
				return ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			return (string)Value;
		}
	}

	/// <summary>
	/// A range of Height x Width cells from (Row, Col) of a sheet; setting a value or format sets
	/// every cell of the range, reading gives the first cell's.
	/// </summary>
	public class ExcelCellsClass : IExcelCells
	{
		private readonly Dictionary<long, ExcelCell> sheet;
		private readonly int row, col, height, width;

		public ExcelCellsClass() : this(new Dictionary<long, ExcelCell>(), 1, 1, 1, 1)
		{
		}

		public ExcelCellsClass(Dictionary<long, ExcelCell> sheet, int row, int col, int height, int width)
		{
			this.sheet = sheet;
			this.row = row;
			this.col = col;
			this.height = height;
			this.width = width;
		}

		public static long Key(int row, int col)
		{
			return (long)row << 32 | (uint)col;
		}

		private ExcelCell First
		{
			get
			{
				ExcelCell cell;
				return sheet.TryGetValue(Key(row, col), out cell) ? cell : new ExcelCell();
			}
		}

		private void Each(Action<ExcelCell> set)
		{
			for (int r = row; r < row + height; r++)
				for (int c = col; c < col + width; c++)
				{
					ExcelCell cell;
					if (!sheet.TryGetValue(Key(r, c), out cell))
						sheet[Key(r, c)] = cell = new ExcelCell();
					set(cell);
				}
		}

		public short Bold { get { return First.Bold; } set { Each(c => c.Bold = value); } }
		public int Color { get { return First.Color; } set { Each(c => c.Color = value); } }
		public short Italic { get { return First.Italic; } set { Each(c => c.Italic = value); } }
		public double Size { get { return First.Size; } set { Each(c => c.Size = value); } }
		public short Underline { get { return First.Underline; } set { Each(c => c.Underline = value); } }
		public short AutoFit { set { } }
		public string Font { set { Each(c => c.Font = value); } }
		public string Text { set { Each(c => c.Value = value ?? ""); } }

		public double Number
		{
			get
			{
				object v = First.Value;
				double d;
				if (v is double)
					return (double)v;
				return double.TryParse(First.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
			}
			set { Each(c => c.Value = value); }
		}

		public DateTime Date
		{
			get
			{
				object v = First.Value;
				DateTime d;
				if (v is DateTime)
					return (DateTime)v;
				return DateTime.TryParse(First.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
			}
			set { Each(c => c.Value = value); }
		}
	}
}
