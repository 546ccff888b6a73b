namespace com.elderen.xml
{
	/// <summary>
	/// Reads an XML file element by element. An element holding only text (or nothing) is one
	/// "simple" node whose value is that text; an element holding other elements gives an open
	/// node, its children, and a close node.
	/// </summary>
	public class XMLReader
	{
		public const int ELEMENT = 1;
		public const int END_TAG = 2;

		private System.Collections.Generic.List<Node> nodes = new System.Collections.Generic.List<Node>();
		private int position = -1;
		private int errCode;

		private class Node
		{
			public string name;
			public int type;
			public int isSimple;
			public string value;

			public Node(string name, int type, int isSimple, string value)
			{
				this.name = name;
				this.type = type;
				this.isSimple = isSimple;
				this.value = value;
			}
		}

		/// <summary>
		/// Reads the whole file; getErrCode tells whether it could be opened and parsed.
		/// </summary>
		public virtual void open(string fileName)
		{
			nodes.Clear();
			position = -1;
			errCode = 0;
			try
			{
				System.Xml.XmlDocument document = new System.Xml.XmlDocument();
				document.Load(fileName);
				addNodes(document.DocumentElement);
			}
			catch (System.Exception)
			{
				nodes.Clear();
				errCode = 1;
			}
		}

		private void addNodes(System.Xml.XmlElement element)
		{
			bool simple = true;
			foreach (System.Xml.XmlNode child in element.ChildNodes)
			{
				if (child is System.Xml.XmlElement)
				{
					simple = false;
				}
			}
			if (simple)
			{
				nodes.Add(new Node(element.LocalName, ELEMENT, 1, element.InnerText));
				return;
			}
			nodes.Add(new Node(element.LocalName, ELEMENT, 0, ""));
			foreach (System.Xml.XmlNode child in element.ChildNodes)
			{
				if (child is System.Xml.XmlElement)
				{
					addNodes((System.Xml.XmlElement)child);
				}
			}
			nodes.Add(new Node(element.LocalName, END_TAG, 0, ""));
		}

		public virtual int getErrCode()
		{
			return errCode;
		}

		/// <summary>
		/// Moves to the next node; returns 0 once the file is read to its end.
		/// </summary>
		public virtual int read()
		{
			if (position < nodes.Count)
			{
				position++;
			}
			return position < nodes.Count ? 1 : 0;
		}

		/// <summary>
		/// Moves on to the next node of the given type and name; returns 0 when there is none.
		/// </summary>
		public virtual int readType(int type, string name)
		{
			while (read() > 0)
			{
				if (nodes[position].type == type && nodes[position].name == name)
				{
					return 1;
				}
			}
			return 0;
		}

		private Node current()
		{
			if (position >= 0 && position < nodes.Count)
			{
				return nodes[position];
			}
			return null;
		}

		public virtual string getName()
		{
			Node node = current();
			return node == null ? "" : node.name;
		}

		public virtual int getNodeType()
		{
			Node node = current();
			return node == null ? 0 : node.type;
		}

		public virtual int getIsSimple()
		{
			Node node = current();
			return node == null ? 0 : node.isSimple;
		}

		public virtual string getValue()
		{
			Node node = current();
			return node == null ? "" : node.value;
		}

		public virtual void close()
		{
			nodes.Clear();
			position = -1;
		}
	}
}
