/*
 * Wraps one ExcelDocumentClass created in the constructor and passes each call straight to it,
 * returning its short status unchanged. Cell ranges come back wrapped in ExcelCells, so reads and
 * writes act on the same document. Overloads fill in defaults: a 1 by 1 range for Cells and 0 for
 * PrintOut.
 */
using System;
using System.Windows.Forms;
using java;
using java.awt;
using com.elderen;
using com.elderen.db.driver;
using com.ms.vjsharp.lang;
using Interop.GXOFFICE2Lib;

namespace com.elderen.gxoffice {
	public class ExcelDocument
	{
		ExcelDocumentClass document;
		public ExcelDocument()
            {
                document = new ExcelDocumentClass();
            }
        public virtual void setAutoFit ( short pVal )
        {
                document.AutoFit = pVal;
        }

        /// <summary>
        /// Sets the same property as setDefaultPath; either name can be used.
        /// </summary>
        public virtual void DefaultPath ( string pVal )
        {
                document.DefaultPath = pVal;
        }

        public virtual void setDelimiter( string pVal)
        {
		document.Delimiter = pVal;
        }

        public virtual void setErrDisplay ( short pVal )
        {
		document.ErrDisplay = pVal;
        }

        public virtual void setReadOnly ( short pVal )
        {
                document.ReadOnly = pVal;
        }

        public virtual void setTemplate ( string pVal )
        {
		document.Template = pVal;
        }

        public virtual short Show ()
        {
                return document.Show();
        }

        public virtual short Unbind ()
        {
		return document.UnBind();
        }

        public virtual short Hide()
        {
		return document.Hide();
        }

        /// <summary>
        /// Wraps the range starting at Row and Col with the given Height and Width; getCells does
        /// exactly the same.
        /// </summary>
        public virtual ExcelCells Cells(int Row, int Col, int Height, int Width)
        {
		return new ExcelCells((IExcelCells) document.get_Cells(Row, Col, Height, Width));
        }

        public virtual ExcelCells Cells(int Row, int Col)
        {
		// Example: Cells(3, 2) becomes Cells(3, 2, 1, 1), one cell.
		return Cells(Row, Col, 1, 1);
        }

		public virtual short Clear ()
		{
			return document.Clear ();
		}

		public virtual short Close ()
		{
			return document.Close ();
		}

		public virtual short getAutoFit ()
		{
			return document.AutoFit;
		}

		public virtual ExcelCells getCells (int Row, int Col, int Height, int Width)
		{
			return new ExcelCells((IExcelCells) document.get_Cells(Row, Col, Height, Width));
		}

		public virtual short getErrCode ()
		{
			return document.ErrCode;
		}

		public virtual short getErrDisplay ()
		{
			return document.ErrDisplay;
		}

		public virtual java.util.Date getMacroReturnDate ()
		{
			DateTime macroDate = document.MacroReturnDate;
			// Same conversion as ExcelCells.getDate: year minus 1900, month minus one,
			// milliseconds dropped.
			return new java.util.Date(macroDate.Year - 1900, macroDate.Month - 1, macroDate.Day, macroDate.Hour, macroDate.Minute, macroDate.Second);
		}

		public virtual double getMacroReturnNumber ()
		{
			return document.MacroReturnNumber;
		}

		public virtual short getReadOnly ()
		{
			return  document.ReadOnly;
		}

		public virtual short Open (string Name)
		{
			return document.Open (Name);
		}

		public virtual short PrintOut (short wPreview)
		{
			return document.PrintOut (wPreview);
		}

		public virtual short RenameSheet (string xlSheetName)
		{
			return document.RenameSheet (xlSheetName);
		}

		public virtual short Save ()
		{
			return document.Save();
		}

		public virtual short SelectSheet (string xlSheet)
		{
			return  document.SelectSheet (xlSheet);
		}

		public virtual short PrintOut ()
		{
			// Passes 0 as wPreview to the other PrintOut overload.
			return PrintOut ((short)0);
		}

		public virtual void setDefaultPath (string defaultPath)
		{
			document.DefaultPath = defaultPath;
		}

		/// <summary>
		/// Calls UnBind like Unbind does, but throws away the status code.
		/// </summary>
		public virtual void cleanup ()
		{
			document.UnBind();
		}
		public virtual Object MemberwiseClone () {
			// Shallow copy after ObjectImpl.clone, so both objects drive the same document.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString () {
			return ObjectImpl.jloToString(this);
		}
	}
}
