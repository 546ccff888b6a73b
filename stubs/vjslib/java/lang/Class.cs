// Stand-in for the Java-on-.NET class library: java.lang.Class over a global::System.Type.
namespace java.lang
{
	public sealed class Class
	{
		private readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		public static Class FromType(global::System.Type type)
		{
			return type == null ? null : new Class(type);
		}

		public static implicit operator global::System.Type(Class c)
		{
			return c == null ? null : c.type;
		}

		/// <summary>
		/// The class of the given name ('$' for a nested class) from the loaded assemblies;
		/// ClassNotFoundException when none has it.
		/// </summary>
		public static Class forName(string className)
		{
			if (className == null)
				throw new NullPointerException();
			string name = className.Replace('$', '+');
			global::System.Type t = global::System.Type.GetType(name, false);
			if (t == null)
				foreach (global::System.Reflection.Assembly a in global::System.AppDomain.CurrentDomain.GetAssemblies())
				{
					t = a.GetType(name, false);
					if (t != null)
						break;
				}
			if (t == null)
				throw new ClassNotFoundException(className);
			return new Class(t);
		}

		/// <summary>A new instance through the no-argument constructor.</summary>
		public object newInstance()
		{
			if (type.IsAbstract || type.IsInterface)
				throw new InstantiationException(getName());
			global::System.Reflection.ConstructorInfo c = type.GetConstructor(global::System.Type.EmptyTypes);
			if (c == null)
				throw new InstantiationException(getName());
			try
			{
				return c.Invoke(null);
			}
			catch (global::System.Reflection.TargetInvocationException e)
			{
				throw e.InnerException;
			}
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
