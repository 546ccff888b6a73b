/*
 * Declares read-only access to an element's attributes, found by list position, by namespace URI
 * plus local name, or by qualified name; getIndex maps either name form back to a position.
 */
namespace org.xml.sax
{
	using System;
	using com.ms.vjsharp.cor;

	public interface Attributes
	{
		int getLength();
		String getURI(int index);
		String getLocalName(int index);
		String getQName(int index);
		String getType(int index);
		String getValue(int index);
		int getIndex(String uri, String localPart);
		int getIndex(String qName);
		String getType(String uri, String localName);
		String getType(String qName);

		String getValue(String uri, String localName);

		String getValue(String qName);
	}
}
