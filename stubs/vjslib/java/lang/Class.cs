// Stand-in for the Java-on-.NET class library: java.lang.Class over a System.Type.
namespace java.lang
{
	public sealed class Class
	{
		private readonly System.Type type;

		private Class(System.Type type)
		{
			this.type = type;
		}

		public static Class FromType(System.Type type)
		{
			return type == null ? null : new Class(type);
		}

		public static implicit operator System.Type(Class c)
		{
			return c == null ? null : c.type;
		}

		public string getName()
		{
			return type.FullName;
		}

		public override bool Equals(object o)
		{
			return o is Class && ((Class)o).type == type;
		}

		public override int GetHashCode()
		{
			return type.GetHashCode();
		}

		public override string ToString()
		{
			return (type.IsInterface ? "interface " : "class ") + getName();
		}
	}
}
