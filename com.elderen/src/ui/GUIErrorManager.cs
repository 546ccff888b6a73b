/*
 * Holds the platform line separator for error text and defines DialogThread, a thread that shows
 * one error dialog through wmsg and records which button was pressed. The dialog's label is the
 * message id looked up in Messages. A throwable's message replaces the label when the lookup gives
 * back the id itself. Retry is offered only while retryCount is above zero.
 */
namespace com.elderen.ui {
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using com.ms.vjsharp.io;
	using com.elderen.resources;

	using System;
	[JavaInterfaces("1;com/elderen/ErrorManager;")]
	public class GUIErrorManager : ErrorManager {
		[JavaFlags(16)]
		public readonly String ls;

		public static bool running = false;
		public virtual void reset()
		{
		}
		public GUIErrorManager()
		{
			// Read once per instance from the system property, so text built with it uses the
			// running platform's line ending.
			ls = java.lang.System.getProperty("line.separator");
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[JavaFlags(32)]
		[InnerAttribute]
		public class DialogThread : java.lang.Thread {
			[JavaFlags(0)]
			public int handle;
			[JavaFlags(0)]
			public java.lang.Throwable e;
			[JavaFlags(0)]
			public String msgId;
			[JavaFlags(0)]
			public String detail;
			[JavaFlags(0)]
			public int retryCount;
			[JavaFlags(0)]
			public int dh;
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private GUIErrorManager errorManager;
			/// <summary>
			/// dh starts at -1, so returnValue gives -1 until run has stored the pressed button.
			/// </summary>
			public DialogThread(GUIErrorManager errorManager, int handle, java.lang.Throwable e, String msgId, String detail, int retryCount) : base()
			{
				this.errorManager = errorManager;
				if (errorManager == null)
				{
					ObjectImpl.getClass(errorManager);
				}
				dh = (- 1);
				this.handle = handle;
				this.e = e;
				this.msgId = msgId;
				this.detail = detail;
				this.retryCount = retryCount;
				dh = (- 1);
			}
			public virtual int returnValue()
			{
				return dh;
			}
			/// <summary>
			/// Shows the error box: its title the message id, its label the message's text (or the
			/// error's), the detail in its details box, Retry on while tries are left; dh keeps the
			/// button pressed (1 Retry, 2 Quit).
			/// </summary>
			public override void run()
			{
				// A one-element array that execute fills with the button code, which is then
				// copied into dh.
				sbyte[] result = new sbyte[1];
				String label = new Messages().getMessage(msgId);
				// The fallback applies only when a throwable was passed in; otherwise the id
				// itself stays as the label.
				if (e != null && label == msgId)
					label = e.getMessage();
				new wmsg(handle).execute(msgId, label, detail, (sbyte) (retryCount > 0 ? 1 : 0), result);
				dh = result[0];
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public override System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}
	}
}
