/*
 * Keeps a queue of items with the newest at the start, plus a Hashtable from each item to its node
 * so that moveToStart and remove find nodes without scanning. Calling moveToStart on each use and
 * takeFromEnd to evict yields the item touched longest ago. A shared sentinel node marks both the
 * empty state and the outer ends of the links. Every method that changes the queue is synchronized
 * on the instance.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using com.ms.vjsharp.cor;

namespace com.elderen.util{
	public class DoubleLinkedQueue
	{
		[JavaFlags(0)]
		public DoubleLinkedQueue.LinkedNode first;
		[JavaFlags(0)]
		public DoubleLinkedQueue.LinkedNode last;
		/// <summary>
		/// Sentinel: first and last both point to it when the queue is empty, the head's prev and
		/// the tail's next refer to it, so unlinking an end node writes into the sentinel instead
		/// of needing null checks.
		/// </summary>
		[JavaFlags(0)]
		public DoubleLinkedQueue.LinkedNode empty;
		/// <summary>
		/// Keys use the item's Equals and GetHashCode, so items act as unique keys.
		/// </summary>
		private System.Collections.Hashtable itemNodesMapping;
		public DoubleLinkedQueue()
		{
			itemNodesMapping = new System.Collections.Hashtable();
			empty = new LinkedNode(this);
			first = (last = empty);
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void  insert(object item)
		{
			LinkedNode node = new LinkedNode(this);
			node.item = item;
			node.prev = empty;
			node.next = first;
			itemNodesMapping[item] =  node;

			// In an empty queue the new node is also the tail; otherwise the old head must link
			// back to it.
			if (first == empty)
				last = node;
			else
				node.next.prev = node;
			first = node;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void  moveToStart(object item)
		{
			LinkedNode node = (LinkedNode) itemNodesMapping[item];
			if (node == null)
				insert(item);
			else
			{
				// The head is already in place, and the relinking below assumes node is not first.
				if (node == first)
					return ;
				if (node == last)
					last = node.prev;
				// This works for the tail too, because its next is the sentinel, whose prev is
				// simply overwritten.
				node.next.prev = node.prev;
				node.prev.next = node.next;
				node.prev = empty;
				node.next = first;
				first.prev = node;
				first = node;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual object takeFromStart()
		{
			if (isEmpty())
				return null;
			object item = first.item;
			// A single remaining node leaves the queue empty, so both ends reset to the sentinel.
			if (first == last)
				first = (last = empty);
			else
				first = first.next;
			itemNodesMapping.Remove(item);
			return item;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual object takeFromEnd()
		{
			if (isEmpty())
				return null;
			object item = last.item;
			if (first == last)
				first = (last = empty);
			else
				last = last.prev;
			itemNodesMapping.Remove(item);
			return item;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void  remove(object item)
		{
			LinkedNode node = (LinkedNode) itemNodesMapping[item];
			// The mapping is dropped before the null check, so removing an unknown item does
			// nothing.
			itemNodesMapping.Remove(item);
			if (node == null)
				return ;
			if (first == last)
				first = (last = empty);
			else
			{
				if (node == first)
					first = node.next;
				if (node == last)
					last = node.prev;
				node.next.prev = node.prev;
				node.prev.next = node.next;
			}
		}
		
		public virtual bool isEmpty()
		{
			// Emptiness is judged only by first, which points to the sentinel exactly when no node
			// is linked.
			return (first == empty)?true:false;
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return (object)base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[JavaFlags(32), Inner]
		public class LinkedNode
		{
			[JavaFlags(0)]
			public DoubleLinkedQueue.LinkedNode next;

			[JavaFlags(0)]
			public DoubleLinkedQueue.LinkedNode prev;

			[JavaFlags(0)]
			public object item;
			[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32770)]
			private DoubleLinkedQueue gc;
			[JavaFlags(0)]
			public LinkedNode(DoubleLinkedQueue enclosingClass)
			{
				this.gc = enclosingClass;
				if (enclosingClass == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(enclosingClass);
			}			

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return (object)base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	
	}
}
