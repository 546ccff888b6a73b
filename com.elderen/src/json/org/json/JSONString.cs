/*
 * Declares the contract for an object that supplies its own JSON text.
 */
namespace json.org.json
{
	using System;
	using com.ms.vjsharp.cor;

	public interface JSONString
	{
		String toJSONString();
	}
}
