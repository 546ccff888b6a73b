/*
 * Declares a context that can show a status message.
 */
namespace com.elderen.util
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IGUIContext
	{
		void  msgStatus(String msg);
	}
}
