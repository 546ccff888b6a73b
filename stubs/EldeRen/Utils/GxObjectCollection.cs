// Stand-in for the EldeRen .NET runtime: a collection of structured data items and its XML form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EldeRen.Application;
using EldeRen.Metadata;

namespace EldeRen.Utils
{
	public interface IGxCollection
	{
		int Count { get; }
		object Item(int index);
		void Add(object item, int index);
		void Clear();
		void Sort(string member);
		string ToXml(bool includeHeader, bool includeState, string name, string nameSpace);
		bool FromXml(string xml, string name, string nameSpace);
	}

	/// <summary>
	/// Items are counted from 1. An item's XML members are its properties marked [XmlElement], in
	/// the order they are declared; a member that is itself a collection holds its items' elements.
	/// Dates are written yyyy-MM-dd, the empty date (DateTime.MinValue) as 0000-00-00.
	/// </summary>
	public class GxObjectCollection : IGxCollection
	{
		private readonly ArrayList items = new ArrayList();
		private readonly IGxContext context;
		private readonly string itemName;
		private readonly string nameSpace;
		private readonly string typeName;
		private readonly string typeNamespace;

		/// <param name="xmlName">"sdt.item": the element of each item is the part after the last dot.</param>
		public GxObjectCollection(IGxContext context, string xmlName, string nameSpace, string typeName, string typeNamespace)
		{
			this.context = context;
			this.itemName = xmlName.Substring(xmlName.LastIndexOf('.') + 1);
			this.nameSpace = nameSpace;
			this.typeName = typeName;
			this.typeNamespace = typeNamespace;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public object Item(int index)
		{
			return items[index - 1];
		}

		/// <summary>Index 0 adds at the end; another puts the item at that place.</summary>
		public void Add(object item, int index)
		{
			if (index == 0)
			{
				items.Add(item);
			}
			else
			{
				items.Insert(index - 1, item);
			}
		}

		public void Clear()
		{
			items.Clear();
		}

		/// <summary>Orders the items by the member of that XML name, keeping the order of equal
		/// ones; texts compare without their trailing blanks, in the invariant culture's order.</summary>
		public void Sort(string member)
		{
			if (items.Count == 0)
			{
				return;
			}
			PropertyInfo property = Member(items[0].GetType(), member.Trim());
			object[] sorted = items.Cast<object>().OrderBy(item => property.GetValue(item, null), new ValueComparer()).ToArray();
			items.Clear();
			items.AddRange(sorted);
		}

		/// <summary>The items hold no state of their own, so includeState adds nothing.</summary>
		public string ToXml(bool includeHeader, bool includeState, string name, string nameSpace)
		{
			Utf8Writer text = new Utf8Writer();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			using (XmlWriter writer = XmlWriter.Create(text, settings))
			{
				WriteXml(writer, name, nameSpace);
			}
			return text.ToString();
		}

		/// <summary>Replaces the items by those of the XML; false (and the items left as they
		/// were) when it is not XML or its root is not of that name.</summary>
		public bool FromXml(string xml, string name, string nameSpace)
		{
			XmlDocument document = new XmlDocument();
			try
			{
				document.LoadXml(xml);
			}
			catch (XmlException)
			{
				return false;
			}
			if (document.DocumentElement.LocalName != name)
			{
				return false;
			}
			ReadXml(document.DocumentElement);
			return true;
		}

		private void WriteXml(XmlWriter writer, string name, string nameSpace)
		{
			writer.WriteStartElement(name, nameSpace);
			foreach (object item in items)
			{
				writer.WriteStartElement(itemName, nameSpace);
				foreach (PropertyInfo property in Members(item.GetType()))
				{
					string element = ElementName(property);
					object value = property.GetValue(item, null);
					if (value is GxObjectCollection)
					{
						((GxObjectCollection)value).WriteXml(writer, element, nameSpace);
					}
					else
					{
						writer.WriteElementString(element, nameSpace, Text(value));
					}
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		private void ReadXml(XmlElement parent)
		{
			items.Clear();
			Type type = ClassLoader.FindType(typeNamespace, typeNamespace + "." + typeName);
			foreach (XmlNode node in parent.ChildNodes)
			{
				if (node.NodeType != XmlNodeType.Element || node.LocalName != itemName)
				{
					continue;
				}
				object item = type.GetConstructor(new Type[] {typeof(IGxContext)}) != null ? Activator.CreateInstance(type, context) : Activator.CreateInstance(type);
				foreach (XmlNode child in node.ChildNodes)
				{
					PropertyInfo property = child.NodeType == XmlNodeType.Element ? Member(type, child.LocalName) : null;
					if (property == null)
					{
						continue;
					}
					if (typeof(IGxCollection).IsAssignableFrom(property.PropertyType))
					{
						((GxObjectCollection)property.GetValue(item, null)).ReadXml((XmlElement)child);
					}
					else
					{
						property.SetValue(item, Value(child.InnerText, property.PropertyType), null);
					}
				}
				items.Add(item);
			}
		}

		private static PropertyInfo[] Members(Type type)
		{
			return type.GetProperties().Where(p => p.IsDefined(typeof(XmlElementAttribute), true)).OrderBy(p => p.MetadataToken).ToArray();
		}

		private static string ElementName(PropertyInfo property)
		{
			return ((XmlElementAttribute)property.GetCustomAttributes(typeof(XmlElementAttribute), true)[0]).ElementName;
		}

		private static PropertyInfo Member(Type type, string name)
		{
			return Members(type).FirstOrDefault(p => string.Equals(ElementName(p), name, StringComparison.OrdinalIgnoreCase));
		}

		private static string Text(object value)
		{
			if (value is DateTime)
			{
				DateTime date = (DateTime)value;
				if (date == DateTime.MinValue)
				{
					return "0000-00-00";
				}
				return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			}
			if (value is bool)
			{
				return (bool)value ? "true" : "false";
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
		}

		private static object Value(string text, Type type)
		{
			if (type == typeof(string))
			{
				return text;
			}
			text = text.Trim();
			if (type == typeof(DateTime))
			{
				if (text.Length == 0 || text.StartsWith("0000-00-00"))
				{
					return DateTime.MinValue;
				}
				return DateTime.Parse(text, CultureInfo.InvariantCulture);
			}
			if (type == typeof(bool))
			{
				return text == "true" || text == "1";
			}
			if (text.Length == 0)
			{
				return Activator.CreateInstance(type);
			}
			return Convert.ChangeType(decimal.Parse(text, NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
		}

		private class ValueComparer : IComparer<object>
		{
			public int Compare(object x, object y)
			{
				if (x is string)
				{
					return string.Compare(((string)x).TrimEnd(' '), ((string)y ?? "").TrimEnd(' '), StringComparison.InvariantCulture);
				}
				return Comparer.Default.Compare(x, y);
			}
		}

		private class Utf8Writer : StringWriter
		{
			public override Encoding Encoding
			{
				get { return new UTF8Encoding(false); }
			}
		}
	}
}
