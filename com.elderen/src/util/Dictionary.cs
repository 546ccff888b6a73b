/*
 * Keeps an ordered list of string pairs, each a value and its text, stored as two-element arrays
 * in a FastVector. addItem scans the list so that a value appears only once, and the getters read
 * entries by 1-based position.
 */
#pragma warning disable CS0626
using com.ms.vjsharp.cor;
using System;
namespace com.elderen.util{
	public class Dictionary {

		[JavaFlags(0)]
		public FastVector vector = null;

		public virtual void  addItem(string value, string text)
		{
			for (int i = 0; i < vector.size(); i++)
			{
				// An existing value keeps its position and only its text is replaced; for example,
				// adding ("a","X") over [("a","Y")] leaves one entry whose text is X.
				if (getItemValue(i + 1).Equals(value))
				{
					string[] item = (string[]) vector.elementAt(i);
					item[1] = text;
					return ;
				}
			}
			//no entry with same value, so add new pair;
			vector.addElement(new string[2] { value, text });
		}
		
		/// <summary>
		/// idx is 1-based, so idx 1 reads element 0 and the valid range is 1 to getCount().
		/// </summary>
		public virtual string getItemValue(int idx)
		{
			return ((string[]) vector.elementAt(idx - 1))[0];
		}
		public virtual string getItemText(int idx)
		{
			return ((string[]) vector.elementAt(idx - 1))[1];
		}
		public virtual int getCount()
		{
			return vector.size();
		}
		public Dictionary()
		{
			vector = new FastVector();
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
	}
}
