/*
 * Declares the supplier of an initial Object value through initialValue.
 */
namespace com.elderen.util
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IThreadLocalInitializer
	{
		Object  initialValue();
	}
}
