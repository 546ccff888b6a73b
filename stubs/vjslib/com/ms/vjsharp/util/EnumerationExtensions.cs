// Stand-in for the Java-on-.NET class library: walking a java.util.Enumeration as a .NET enumerator.
namespace com.ms.vjsharp.util
{
	public static class EnumerationExtensions
	{
		/// <summary>An enumerator that takes the elements from the enumeration as it moves.</summary>
		public static System.Collections.IEnumerator GetEnumerator(this java.util.Enumeration e)
		{
			while (e.hasMoreElements())
				yield return e.nextElement();
		}
	}
}
