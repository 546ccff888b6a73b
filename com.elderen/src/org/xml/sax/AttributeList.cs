/*
 * Declares deprecated read-only access to an element's attributes, each found by list position or
 * by name.
 */
namespace org.xml.sax
{
	using System;
	using com.ms.vjsharp.cor;

	[Obsolete]
	public interface AttributeList
	{
		int getLength();
		String getName(int i);
		String getType(int i);
		String getValue(int i);
		String getType(String name);
		String getValue(String name);
	}
}
