namespace com.elderen.util
{
	using System;
	using com.ms.vjsharp.cor;

	/// <summary> 
	/// Comparer
	/// </summary>

	public interface Comparer
	{
		/// <summary>
		/// Same contract as Comparator, kept as a separate type under its own name.
		/// </summary>
		int compare(Object o1, Object o2);
	} //Comparer
}
