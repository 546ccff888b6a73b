/*
 * Defines a fixed set of border styles as shared instances behind a private constructor, so styles
 * are told apart by reference.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	public class BorderStyle
	{
		public static readonly BorderStyle NONE;
		public static readonly BorderStyle RAISED;
		public static readonly BorderStyle INSET;
		public static readonly BorderStyle ETCHED;
		public static readonly BorderStyle SOLID;
		public override string ToString()
		{
			string str = StringImpl.createString();
			// Each constant prints as the runtime class name followed by =NAME, for example ending
			// in =ETCHED; an instance that matches none of them keeps the string from
			// StringImpl.createString.
			if (this == NONE) str = new java.lang.StringBuffer().append(ObjectImpl.getClass(this).getName()).append("=NONE").ToString();
			else if (this == RAISED) str = new java.lang.StringBuffer().append(ObjectImpl.getClass(this).getName()).append("=RAISED").ToString();
			else if (this == INSET) str = new java.lang.StringBuffer().append(ObjectImpl.getClass(this).getName()).append("=INSET").ToString();
			else if (this == ETCHED) str = new java.lang.StringBuffer().append(ObjectImpl.getClass(this).getName()).append("=ETCHED").ToString();
			else if (this == SOLID) str = new java.lang.StringBuffer().append(ObjectImpl.getClass(this).getName()).append("=SOLID").ToString();
			return str;
		}
		/// <summary>
		/// Private, so only this class can create instances.
		/// </summary>
		private BorderStyle()
		{
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
