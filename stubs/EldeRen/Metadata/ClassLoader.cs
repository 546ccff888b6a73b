// Stand-in for the EldeRen .NET runtime: creates and runs program objects by assembly and type
// name. An assembly of that name is loaded; where there is none, the type is looked up among the
// program's assemblies (those loaded and those in the program's folder).
using System;
using System.IO;
using System.Reflection;

namespace EldeRen.Metadata
{
	public class ClassLoader
	{
		private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public static Type FindType(string assemblyName, string typeName)
		{
			try
			{
				Type type = Assembly.Load(assemblyName).GetType(typeName);
				if (type != null)
				{
					return type;
				}
			}
			catch (FileNotFoundException)
			{
			}
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(typeName);
				if (type != null)
				{
					return type;
				}
			}
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string file in Directory.GetFiles(folder))
			{
				if (!file.EndsWith(".dll") && !file.EndsWith(".exe"))
				{
					continue;
				}
				try
				{
					Type type = Assembly.LoadFrom(file).GetType(typeName);
					if (type != null)
					{
						return type;
					}
				}
				catch (BadImageFormatException)
				{
				}
			}
			throw new TypeLoadException("Could not load " + typeName + " from " + assemblyName);
		}

		public static object GetInstance(string assemblyName, string typeName, object[] constructorArguments)
		{
			return FindType(assemblyName, typeName).InvokeMember(null, BindingFlags.CreateInstance | Members, null, null, constructorArguments);
		}

		/// <summary>Creates the object and calls the method; what the method hands back through its
		/// ref parameters lands in the argument array.</summary>
		public static void Execute(string assemblyName, string typeName, object[] constructorArguments, string methodName, object[] arguments)
		{
			ExecuteRef(GetInstance(assemblyName, typeName, constructorArguments), methodName, arguments);
		}

		public static void ExecuteRef(object instance, string methodName, object[] arguments)
		{
			try
			{
				instance.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod | Members, null, instance, arguments);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}
	}
}
