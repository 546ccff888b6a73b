/*
 * Forwards each getter and setter to an IExcelCells object, either one supplied by ExcelDocument
 * for a cell range or a new ExcelCellsClass. Dates are converted between DateTime and
 * java.util.Date by offsetting the year by 1900 and the month by one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using java;
using java.awt;
using com.elderen;
using com.elderen.db.driver;
using com.ms.vjsharp.lang;
using Interop.GXOFFICE2Lib;

namespace com.elderen.gxoffice {
	public class ExcelCells {
		public IExcelCells cells;
		public ExcelCells(IExcelCells excelCells) {
			cells = excelCells;
		}
		public ExcelCells() {
			cells = new ExcelCellsClass();
		}
		public virtual short getBold () {
			return cells.Bold;
		}

		public virtual int getColor () {
			return cells.Color;
		}

		public virtual java.util.Date getDate () {
			DateTime cellDate = cells.Date;
			// Example: DateTime 2024-03-05 10:20:30 becomes Date(124, 2, 5, 10, 20, 30);
			// milliseconds are dropped.
			return new java.util.Date(cellDate.Year - 1900, cellDate.Month - 1, cellDate.Day, cellDate.Hour, cellDate.Minute, cellDate.Second);
		}

		public virtual short getItalic () {
			return cells.Italic;
		}

		public virtual double getNumber () {
			return cells.Number;
		}

		public virtual double getSize () {
			return cells.Size;
		}

		public virtual short getUnderline () {
			return cells.Underline;
		}

		public virtual void setAutoFit (short pVal) {
			cells.AutoFit = pVal;
		}

		public virtual void setBold (short pVal) {
			cells.Bold = pVal;
		}

		public virtual void setColor (int pVal) {
			cells.Color = pVal;
		}

		public virtual void setDate (java.util.Date pVal) {
			// Reverses the getDate conversion; milliseconds are always set to 0.
			cells.Date = new DateTime(pVal.getYear() + 1900, pVal.getMonth() + 1, pVal.getDate(), pVal.getHours(), pVal.getMinutes(), pVal.getSeconds(), 0);
		}

		public virtual void setFont (string pVal) {
			cells.Font = pVal;
		}

		public virtual void setItalic (short pVal) {
			cells.Italic = pVal;
		}

		public virtual void setNumber (double pVal) {
			cells.Number = pVal;
		}

		public virtual void setSize (double pVal) {
			cells.Size = pVal;
		}

		public virtual void setText (string pVal) {
			cells.Text = pVal;
		}

		public virtual void setUnderline (short pVal) {
			cells.Underline = pVal;
		}
		/// <summary>
		/// Runs ObjectImpl.clone, then a shallow copy, so the clone shares the same cells object.
		/// </summary>
		public virtual Object MemberwiseClone () {
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString () {
			// Text comes from ObjectImpl.jloToString, not from the cell contents.
			return ObjectImpl.jloToString(this);
		}
	}
}
