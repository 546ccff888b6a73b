/*
 * Lets shared code show status messages through a work panel. msgStatus sends text to the panel
 * when it has a status bar or is an MDI window, and otherwise prints it to standard output.
 */
namespace com.elderen.ui {
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using com.ms.vjsharp.io;
	using com.elderen.resources;
	using com.elderen.util;
	using java.util;
	using java.awt;

	[JavaInterfaces("1;com/elderen/util/IGUIContext;")]
	public class GUIContext : IGUIContext {
		private GXWorkpanel wkp;
		/// <summary>
		/// setWorkpanel has to be called first, since the panel is queried on every call.
		/// </summary>
		public virtual void msgStatus(string msg)
		{
			if (wkp.hasStatusBar() || wkp.isMDI())
			{
				wkp.msgStatus(msg);
				return;
			}
			java.lang.System.@out.println(msg);
		}
		[JavaFlags(0)]
		public virtual void setWorkpanel(GXWorkpanel wkp)
		{
			this.wkp = wkp;
		}
		public virtual GXWorkpanel getWorkpanel()
		{
			return wkp;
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
	}
}
