// Stand-in for the Java-on-.NET class library: java.util.Vector and Stack over a List.
namespace java.util
{
	using System.Collections.Generic;

	public class Vector
	{
		protected List<object> elementData;

		public Vector()
		{
			elementData = new List<object>();
		}

		public Vector(int initialCapacity)
		{
			if (initialCapacity < 0)
				throw new java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
			elementData = new List<object>(initialCapacity);
		}

		public Vector(int initialCapacity, int capacityIncrement) : this(initialCapacity)
		{
		}

		private void check(int index, int size)
		{
			if (index < 0 || index >= size)
				throw new java.lang.ArrayIndexOutOfBoundsException(index + " >= " + size);
		}

		public virtual int size()
		{
			lock (this)
				return elementData.Count;
		}

		public virtual bool isEmpty()
		{
			return size() == 0;
		}

		public virtual void addElement(object o)
		{
			lock (this)
				elementData.Add(o);
		}

		public virtual bool add(object o)
		{
			addElement(o);
			return true;
		}

		public virtual object elementAt(int index)
		{
			lock (this)
			{
				check(index, elementData.Count);
				return elementData[index];
			}
		}

		public virtual object get(int index)
		{
			return elementAt(index);
		}

		public virtual object lastElement()
		{
			lock (this)
			{
				if (elementData.Count == 0)
					throw new NoSuchElementException();
				return elementData[elementData.Count - 1];
			}
		}

		public virtual void setElementAt(object o, int index)
		{
			lock (this)
			{
				check(index, elementData.Count);
				elementData[index] = o;
			}
		}

		public virtual void insertElementAt(object o, int index)
		{
			lock (this)
			{
				if (index < 0 || index > elementData.Count)
					throw new java.lang.ArrayIndexOutOfBoundsException(index + " > " + elementData.Count);
				elementData.Insert(index, o);
			}
		}

		public virtual void removeElementAt(int index)
		{
			lock (this)
			{
				check(index, elementData.Count);
				elementData.RemoveAt(index);
			}
		}

		/// <summary>Removes the first element equal to o; false when there is none.</summary>
		public virtual bool removeElement(object o)
		{
			lock (this)
			{
				int i = indexOf(o);
				if (i < 0)
					return false;
				elementData.RemoveAt(i);
				return true;
			}
		}

		/// <summary>Removes the element at index and returns it.</summary>
		public virtual object remove(int index)
		{
			lock (this)
			{
				check(index, elementData.Count);
				object o = elementData[index];
				elementData.RemoveAt(index);
				return o;
			}
		}

		public virtual bool remove(object o)
		{
			return removeElement(o);
		}

		public virtual object set(int index, object o)
		{
			lock (this)
			{
				check(index, elementData.Count);
				object old = elementData[index];
				elementData[index] = o;
				return old;
			}
		}

		public virtual void clear()
		{
			removeAllElements();
		}

		public virtual void removeAllElements()
		{
			lock (this)
				elementData.Clear();
		}

		public virtual int indexOf(object o)
		{
			return indexOf(o, 0);
		}

		public virtual int indexOf(object o, int index)
		{
			lock (this)
			{
				for (int i = index; i < elementData.Count; i++)
					if (o == null ? elementData[i] == null : o.Equals(elementData[i]))
						return i;
				return -1;
			}
		}

		public virtual bool contains(object o)
		{
			return indexOf(o) >= 0;
		}

		/// <summary>Grows with nulls or cuts the vector to the given size.</summary>
		public virtual void setSize(int newSize)
		{
			lock (this)
			{
				if (newSize < elementData.Count)
					elementData.RemoveRange(newSize, elementData.Count - newSize);
				else
					while (elementData.Count < newSize)
						elementData.Add(null);
			}
		}

		public virtual void copyInto(object[] array)
		{
			lock (this)
				elementData.CopyTo(array);
		}

		public virtual Enumeration elements()
		{
			lock (this)
				return new ListEnumeration(elementData);
		}

		/// <summary>Java's clone: a new vector with the same elements.</summary>
		public new virtual object MemberwiseClone()
		{
			lock (this)
			{
				Vector v = (Vector)base.MemberwiseClone();
				v.elementData = new List<object>(elementData);
				return v;
			}
		}

		public override string ToString()
		{
			lock (this)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
				for (int i = 0; i < elementData.Count; i++)
				{
					if (i > 0)
						sb.Append(", ");
					sb.Append(elementData[i] == this ? "(this Collection)" : elementData[i] == null ? "null" : elementData[i].ToString());
				}
				return sb.Append(']').ToString();
			}
		}
	}

	public class Stack : Vector
	{
		public virtual object push(object item)
		{
			addElement(item);
			return item;
		}
	}
}
