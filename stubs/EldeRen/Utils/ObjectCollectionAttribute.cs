// Stand-in for the EldeRen .NET runtime: marks a collection field with the type of its items.
using System;

namespace EldeRen.Utils
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false)]
	public sealed class ObjectCollectionAttribute : Attribute
	{
		public Type ItemType { get; set; }
	}
}
