/*
 * Declares a handle-based Excel API that does no work. Every method except MemberwiseClone and
 * ToString throws java.lang.UnsatisfiedLinkError as soon as it is called. It never reads its
 * arguments or returns a status. Callers that go through this class get an exception, while
 * ExcelDocument provides working document calls.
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
	public class GxExcel {
		/// <summary>
		/// Throws before xlHandle is touched, so xlHandle[0] keeps whatever the caller put there.
		/// </summary>
		public virtual short Open(string xlName, short[] xlHandle) {
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}
        public virtual short Show ( short xlHandle )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short Close ( short xlHandle )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short Save ( short xlHandle )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short Hide ( short xlHandle )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short Clear ( short xlHandle )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Throws before anything is written, so xlValue keeps its earlier contents; the same holds
        /// for GetDouble, GetDate and GetString.
        /// </summary>
        public virtual short GetLong ( short xlHandle, int xlRow, int xlCol, long[] xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short GetDouble ( short xlHandle, int xlRow, int xlCol, double[] xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short GetDate ( short xlHandle, int xlRow, int xlCol, java.util.Date[] xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short GetString ( short xlHandle, int xlRow, int xlCol, string[] xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short PutLong ( short xlHandle, int xlRow, int xlCol, long xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short PutDouble ( short xlHandle, int xlRow, int xlCol, double xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short PutDate ( short xlHandle, int xlRow, int xlCol, java.util.Date xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short PutString ( short xlHandle, int xlRow, int xlCol, string xlValue )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// xlType is never filled; the call ends in the exception.
        /// </summary>
        public virtual short Type ( short xlHandle, int xlRow, int xlCol, string[] xlType )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Throws like the rest, so no error code can be read through this class.
        /// </summary>
        public virtual short getError ()
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Throws as well, so settings such as this one cannot be set here before an exception.
        /// </summary>
        public virtual void setDisplayMessages ( short xlMode )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setDefaultPath ( string xlDefaultPath )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short PrintOut ( short xlHandle, short xlPreview )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setTemplate ( string xlTemplate)
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setDelimiter ( string xlDelimiter)
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setReadOnly ( short xlReadOnly)
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short SelectSheet ( short xlHandle, string xlSheet )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short RenameSheet ( short xlHandle, string xlSheetName )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// None of the xlColor, xlFont or xlSize arrays is written before the exception.
        /// </summary>
        public virtual short GetFormat ( short xlHandle, int xlRow, int xlCol, int[] xlColor, string[] xlFont, int[] xlSize)
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Takes a range height and width in addition to row and column, but throws before any of
        /// them is used.
        /// </summary>
        public virtual short PutFormat ( short xlHandle, int xlRow, int xlCol, int xlHeight,
                        int xlWidth, int xlColor, string xlFont, double xlSize )
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setAutoFit ( short xlAutoFit)
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Throws, so calling it in a finally block raises an exception of its own.
        /// </summary>
        public virtual void cleanup ()
        {
                throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
		/// <summary>
		/// The class has no fields, so the shallow copy carries no state.
		/// </summary>
		public virtual Object MemberwiseClone () {
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Text comes from ObjectImpl.jloToString.
		/// </summary>
		public override string ToString () {
			return ObjectImpl.jloToString(this);
		}
    }
}
