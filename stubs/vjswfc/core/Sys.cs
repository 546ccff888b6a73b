// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.core's Sys strings, exceptions and component container.
namespace com.ms.wfc.core
{
	/// <summary>The toolkit's own messages, by key, with {0}-style arguments.</summary>
	public class Sys
	{
		/// <summary>
		/// This stub knows only these five messages, where the toolkit has many more. A key not in
		/// the table gives the key itself, followed by one placeholder for each argument. For
		/// example, getString("X", "a", "b") builds "X: {0} {1}" and returns "X: a b".
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, string> strings = new System.Collections.Generic.Dictionary<string, string>
		{
			{ "InvalidArgument", "Invalid value '{1}' for argument '{0}'." },
			{ "InvalidBoundArgument", "Value '{1}' for argument '{0}' is not between {2} and {3}." },
			{ "InvalidNullArgument", "Argument '{0}' cannot be null." },
			{ "EOF", "End of stream reached." },
			{ "WriteFault", "Could not write to the stream." },
		};

		public static string getString(string key, params string[] args)
		{
			string s;
			if (!strings.TryGetValue(key, out s))
				s = key + (args.Length > 0 ? ": {" + string.Join("} {", System.Linq.Enumerable.Select(System.Linq.Enumerable.Range(0, args.Length), i => i.ToString())) + "}" : "");
			return string.Format(s, args);
		}
	}

	public class WFCException : System.Exception
	{
		public WFCException()
		{
		}

		public WFCException(string message) : base(message)
		{
		}

		public virtual string getMessage()
		{
			return Message;
		}
	}

	public class WFCInvalidArgumentException : WFCException
	{
		public WFCInvalidArgumentException()
		{
		}

		public WFCInvalidArgumentException(string message) : base(message)
		{
		}
	}

	/// <summary>The components a container keeps.</summary>
	public interface IContainer
	{
		void add(object component);
		void remove(object component);
		object[] getComponents();
	}

	public class Container : IContainer
	{
		private readonly System.Collections.Generic.List<object> components = new System.Collections.Generic.List<object>();

		public virtual void add(object component)
		{
			if (component != null && !components.Contains(component))
			{
				components.Add(component);
				if (component is global::com.ms.wfc.ui.Control)
					((global::com.ms.wfc.ui.Control) component).site = this;
			}
		}

		public virtual void remove(object component)
		{
			if (components.Remove(component) && component is global::com.ms.wfc.ui.Control)
				((global::com.ms.wfc.ui.Control) component).site = null;
		}

		public virtual object[] getComponents()
		{
			return components.ToArray();
		}

		public virtual void dispose()
		{
			foreach (object o in components.ToArray())
				if (o is System.IDisposable)
					((System.IDisposable) o).Dispose();
			components.Clear();
		}
	}
}
