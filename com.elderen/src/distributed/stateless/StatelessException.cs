/*
 * A `java.lang.Exception` subtype that carries only a message. Its clone override runs the J#
 * `ObjectImpl.clone` hook, then makes a shallow copy.
 */
using System;
using java.lang;
using com.ms.vjsharp.cor;

namespace com.elderen.distributed.stateless
{
	
	public class StatelessException : java.lang.Exception
	{
		public StatelessException(String msg):base(msg)
		{
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
