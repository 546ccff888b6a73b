namespace com.elderen.util
{
	using System;
	using com.ms.vjsharp.cor;

	/// <summary> 
	/// Comparator
	/// </summary>

	public interface Comparator
	{
		/// <summary>
		/// Returns a negative, zero or positive result, following the usual Java comparator
		/// convention.
		/// </summary>
		int compare(Object o1, Object o2);
	} //Comparator
}
