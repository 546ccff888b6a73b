/*
 * A `java.lang.Exception` subtype that carries only a message. `MemberwiseClone` calls the J#
 * `ObjectImpl.clone` hook before making a shallow copy.
 */
using java.lang;
using com.ms.vjsharp.cor;

namespace com.elderen.distributed.stateful
{
	
	public class StatefulException : Exception
	{
		public StatefulException(System.String msg):base(msg)
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public override System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
