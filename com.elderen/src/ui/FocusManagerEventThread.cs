/*
 * Wraps one focusable control in a Runnable whose run method asks that control for keyboard focus,
 * so the request can be handed to anything that executes Runnables.
 */
namespace com.elderen.ui {
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using com.ms.vjsharp.io;

	[JavaFlags(32)]
	[JavaInterfaces("1;java/lang/Runnable;")]
	public class FocusManagerEventThread : java.lang.Runnable {
		[JavaFlags(0)]
		public IFocusableControl control;
		public FocusManagerEventThread(IFocusableControl control) : base()
		{
			this.control = control;
		}
		/// <summary>
		/// Makes no tab stop, visibility or enabled check; the request goes straight to the
		/// control.
		/// </summary>
		public virtual void run()
		{
			control.requestFocus();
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
