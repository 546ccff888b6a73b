/*
 * Declares a holder of one Object value, read by get and written by set.
 */
namespace com.elderen.util
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IThreadLocal
	{
		Object  get();
		void     set(Object value);
	}
}
