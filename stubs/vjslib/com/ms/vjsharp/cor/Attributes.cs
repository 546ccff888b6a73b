// Stand-in for the Java-on-.NET class library: the attributes its compiler puts on Java members.
namespace com.ms.vjsharp.cor
{
	using System;

	/// <summary>The Java access and modifier flags of a member.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class JavaFlagsAttribute : Attribute
	{
		public readonly int flags;

		public JavaFlagsAttribute(int flags)
		{
			this.flags = flags;
		}
	}

	/// <summary>The checked exceptions a method declares: "count;name;name;".</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class JavaThrownExceptionsAttribute : Attribute
	{
		public readonly string exceptions;

		public JavaThrownExceptionsAttribute(string exceptions)
		{
			this.exceptions = exceptions;
		}
	}

	/// <summary>The Java interfaces a class implements: "count;name;name;".</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class JavaInterfacesAttribute : Attribute
	{
		public readonly string interfaces;

		public JavaInterfacesAttribute(string interfaces)
		{
			this.interfaces = interfaces;
		}
	}

	/// <summary>Marks a Java inner class.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class InnerAttribute : Attribute
	{
	}
}
