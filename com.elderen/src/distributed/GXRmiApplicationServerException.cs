/*
 * Checked exception that carries only a message, which it hands to java.lang.Exception; it adds no
 * state of its own.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.distributed
{
	public sealed class GXRmiApplicationServerException
		: java.lang.Exception
	{
		public GXRmiApplicationServerException(string text)
			: base(text)
		{
		}

 		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
