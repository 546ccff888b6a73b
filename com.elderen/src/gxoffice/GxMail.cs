/*
 * Declares a handle-based mail API covering MAPI, SMTP and POP3 logins, sending, receiving and
 * folder changes. No operation works: every method except the constructor, MemberwiseClone and
 * ToString throws java.lang.UnsatisfiedLinkError before using its arguments. A caller cannot get a
 * handle, so nothing that needs one can run either.
 */
using System;
using System.Windows.Forms;
using java;
using java.awt;
using com.elderen;
using com.elderen.db.driver;
using com.ms.vjsharp.lang;

namespace com.elderen.gxoffice {
	public class GxMail {

		/// <summary>
		/// Creating an instance succeeds; only the later calls fail.
		/// </summary>
		public GxMail ()
		{
		}

		/// <summary>
		/// Throws before Handle[0] is written, so no handle is ever produced.
		/// </summary>
		public virtual short GetHandle( short[] Handle) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short CloseHandle ( short Handle)
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short LoginMAPI ( short Handle, string Profile, short NewMessages, short MarkAsRead )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short Logout ( short Handle )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Throws before any address, subject, text or attachment string is read.
        /// </summary>
        public virtual short Send ( short Handle, string To, string CC, string BCC, string Subject, string Text, string Attachs )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setEditWindow ( short Handle, short Editwindow )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short getError ( short Handle)
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setDisplayMessages ( short Handle, short DispMessages )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// None of the output arrays is written, so each keeps its earlier contents.
        /// </summary>
        public virtual short Receive ( short Handle, string[] From, string[] To, string[] CC,
                    string[] Subject, string[] Text, string[] Attachs, java.util.Date[] DateSent, java.util.Date[] DateReceived )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setAttachDir ( short Handle, string Dir )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setAddressFormat ( short Handle, short NameFormat )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual void setMode ( short Handle, string Server )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Throws before the credentials or Timeout are used.
        /// </summary>
        public virtual short LoginSMTP ( short Handle, string Server, string FromName, string FromAddress, string UserName, string Password, short Timeout )
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Like LoginSMTP, ends in the exception without reading its arguments.
        /// </summary>
        public virtual short LoginPOP3 ( short Handle, string Server, string UserName, string Password, short NewMessages, short Delete, short Timeout)
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        public virtual short ChangeFolder ( short Handle, string FolderName, short SkipRead, short MarkAsRead)
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// No message count is returned; the call throws.
        /// </summary>
        public virtual int getCount(short Handle) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }

        /// <summary>
        /// Throws, so cleanup cannot be used to release anything.
        /// </summary>
        public virtual void cleanup ()
        {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
		public virtual Object MemberwiseClone () {
			// Shallow copy after ObjectImpl.clone; the class holds no fields to copy.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString () {
			return ObjectImpl.jloToString(this);
		}	}
}
