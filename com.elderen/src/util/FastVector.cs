/*
 * Keeps objects in a list under Java Vector-style method names, with Quicksort reordering them
 * through elementAt and setElementAt. elements() hands out an enumerator that rereads the size and
 * fetches by index at every step, so it sees changes made during a walk.
 */
namespace com.elderen.util
{
	/// <summary>
	/// A growable array of objects, as java.util.Vector but without locking.
	/// </summary>
	public class FastVector
	{
		private readonly System.Collections.Generic.List<object> items;

		public FastVector()
		{
			items = new System.Collections.Generic.List<object>();
		}

		public FastVector(int initialCapacity)
		{
			items = new System.Collections.Generic.List<object>(initialCapacity);
		}

		public FastVector(int initialCapacity, int capacityIncrement)
		{
			items = new System.Collections.Generic.List<object>(initialCapacity);
		}

		public virtual int size()
		{
			return items.Count;
		}

		public virtual object elementAt(int index)
		{
			// An index outside 0 to size()-1 throws the List's ArgumentOutOfRangeException.
			return items[index];
		}

		public virtual void addElement(object element)
		{
			items.Add(element);
		}

		public virtual void insertElementAt(object element, int index)
		{
			items.Insert(index, element);
		}

		public virtual void setElementAt(object element, int index)
		{
			items[index] = element;
		}

		public virtual void removeElementAt(int index)
		{
			items.RemoveAt(index);
		}

		public virtual void removeAllElements()
		{
			items.Clear();
		}

		public virtual int indexOf(object element)
		{
			// Matches by Equals and gives the first match, or -1 when absent.
			return items.IndexOf(element);
		}

		/// <summary>
		/// Walks the elements as they stand when the walk reaches them.
		/// </summary>
		public virtual java.util.Enumeration elements()
		{
			return new Elements(this);
		}

		private class Elements : java.util.Enumeration
		{
			private readonly FastVector vector;
			/// <summary>
			/// Index of the next element to give; it starts at 0.
			/// </summary>
			private int next;

			public Elements(FastVector vector)
			{
				this.vector = vector;
			}

			public virtual bool hasMoreElements()
			{
				// Size is read fresh each call, so elements added mid-walk are reached, and a
				// removal ahead of next shifts one past unseen.
				return next < vector.size();
			}

			public virtual object nextElement()
			{
				if (next >= vector.size())
				{
					throw new java.util.NoSuchElementException();
				}
				return vector.elementAt(next++);
			}
		}
	}
}
