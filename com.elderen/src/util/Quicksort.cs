namespace com.elderen.util
{
	/// <summary>
	/// Sorts the elements of a FastVector in place, in the order the comparer gives.
	/// </summary>
	public class Quicksort
	{
		public static void sort(FastVector vector, Comparer comparer)
		{
			sort(vector, comparer, 0, vector.size() - 1);
		}

		private static void sort(FastVector vector, Comparer comparer, int low, int high)
		{
			while (low < high)
			{
				object pivot = vector.elementAt((low + high) / 2);
				int i = low;
				int j = high;
				while (i <= j)
				{
					while (comparer.compare(vector.elementAt(i), pivot) < 0)
					{
						i++;
					}
					while (comparer.compare(vector.elementAt(j), pivot) > 0)
					{
						j--;
					}
					if (i <= j)
					{
						object swap = vector.elementAt(i);
						vector.setElementAt(vector.elementAt(j), i);
						vector.setElementAt(swap, j);
						i++;
						j--;
					}
				}
				// Recurse into the smaller part and loop on the larger one.
				if (j - low < high - i)
				{
					sort(vector, comparer, low, j);
					low = i;
				}
				else
				{
					sort(vector, comparer, i, high);
					high = j;
				}
			}
		}
	}
}
