/*
 * Login check that ignores the given properties and always returns false, so every login through
 * this class is refused; its other members only clone and print the object.
 */
using java.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.distributed
{
	public class LDAPLogin
	{
		public virtual bool login(Properties props)
		{
			return false;
		}


		public LDAPLogin()
		{
		}

 		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public new virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
	}
}
