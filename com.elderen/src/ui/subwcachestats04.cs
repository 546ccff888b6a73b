/*
 * Keeps the six values of one cache statistics row and moves them by column number between the
 * row, its grid cells and other rows of this class. setColumn puts a value into a cell,
 * setField(int, GXComponent) reads it back, and setField(int, GXSubfileElement) copies it from
 * another row. The grid's executeIsValid uses compareTo to tell whether a column changed and the
 * row-to-row setField to bring its snapshot up to date. clear sets every value back to what
 * isEmpty counts as empty.
 */
using System;

namespace com.elderen.ui
{
	/// <summary>
	/// One row of the cache statistics grid: a statement, the times it was fully loaded, its hits
	/// from the cache, its hits, its size in the cache and its time to live. Columns 0 to 5 are
	/// these in that order, as wcachestats lays out its grid.
	/// </summary>
	public sealed class subwcachestats04 : GXSubfileElement
	{
		/// <summary>
		/// Starts as the empty string, the value clear also sets, so a newly made row already
		/// passes isEmpty.
		/// </summary>
		private string VSentence = "";
		private short VFullloaded;
		private int VCacheablehits;
		private int VTotalhits;
		private long VCachedsize;
		private int VTtl;

		public string getVSentence()
		{
			return VSentence;
		}

		public void setVSentence(string value)
		{
			VSentence = value;
		}

		public short getVFullloaded()
		{
			return VFullloaded;
		}

		public void setVFullloaded(short value)
		{
			VFullloaded = value;
		}

		public int getVCacheablehits()
		{
			return VCacheablehits;
		}

		public void setVCacheablehits(int value)
		{
			VCacheablehits = value;
		}

		public int getVTotalhits()
		{
			return VTotalhits;
		}

		public void setVTotalhits(int value)
		{
			VTotalhits = value;
		}

		public long getVCachedsize()
		{
			return VCachedsize;
		}

		public void setVCachedsize(long value)
		{
			VCachedsize = value;
		}

		public int getVTtl()
		{
			return VTtl;
		}

		public void setVTtl(int value)
		{
			VTtl = value;
		}

		public override void clear()
		{
			VSentence = "";
			VFullloaded = 0;
			VCacheablehits = 0;
			VTotalhits = 0;
			VCachedsize = 0;
			VTtl = 0;
		}

		/// <summary>
		/// The statement compares without regard to case, the figures by value.
		/// </summary>
		public override int compareTo(GXSubfileElement element, int column)
		{
			// The other row must be of this class, or the cast throws InvalidCastException.
			subwcachestats04 other = (subwcachestats04) element;
			switch (column)
			{
				case 0:
					// Both sides are upper-cased first, so "abc" against "ABC" gives 0, and in
					// executeIsValid a change of case alone does not count as a change.
					return GXutil.strcmp(GXutil.upper(VSentence), GXutil.upper(other.getVSentence()));
				case 1:
					return VFullloaded.CompareTo(other.getVFullloaded());
				case 2:
					return VCacheablehits.CompareTo(other.getVCacheablehits());
				case 3:
					return VTotalhits.CompareTo(other.getVTotalhits());
				case 4:
					return VCachedsize.CompareTo(other.getVCachedsize());
				case 5:
					return VTtl.CompareTo(other.getVTtl());
			}
			// A column outside 0 to 5 always compares equal, so it never counts as changed.
			return 0;
		}

		public override bool isEmpty()
		{
			return GXutil.strcmp(VSentence, "") == 0 && VFullloaded == 0 && VCacheablehits == 0 && VTotalhits == 0 && VCachedsize == 0 && VTtl == 0;
		}

		public override void setColumn(GXComponent cell, int field)
		{
			switch (field)
			{
				case 0:
					cell.setValue(VSentence);
					break;
				case 1:
					// Columns 1, 2, 3 and 5 are widened to long for the cell; column 4 is already
					// a long.
					cell.setValue((long) VFullloaded);
					break;
				case 2:
					cell.setValue((long) VCacheablehits);
					break;
				case 3:
					cell.setValue((long) VTotalhits);
					break;
				case 4:
					cell.setValue(VCachedsize);
					break;
				case 5:
					cell.setValue((long) VTtl);
					break;
			}
		}

		public override string getColumn(int field)
		{
			return "";
		}

		public override void setField(int i, GXComponent value)
		{
			switch (i)
			{
				case 0:
					// Each column is read with the getter of its own width, the same widths that
					// setColumn writes from.
					VSentence = value.getStringValue();
					break;
				case 1:
					VFullloaded = value.getShortValue();
					break;
				case 2:
					VCacheablehits = value.getIntValue();
					break;
				case 3:
					VTotalhits = value.getIntValue();
					break;
				case 4:
					VCachedsize = value.getLongValue();
					break;
				case 5:
					VTtl = value.getIntValue();
					break;
			}
		}

		public override void setField(int i, GXSubfileElement element)
		{
			// Used by executeIsValid on the row's snapshot after a cell's Valid event passes, so
			// that the next check compares against the accepted value.
			subwcachestats04 other = (subwcachestats04) element;
			switch (i)
			{
				case 0:
					VSentence = other.getVSentence();
					break;
				case 1:
					VFullloaded = other.getVFullloaded();
					break;
				case 2:
					VCacheablehits = other.getVCacheablehits();
					break;
				case 3:
					VTotalhits = other.getVTotalhits();
					break;
				case 4:
					VCachedsize = other.getVCachedsize();
					break;
				case 5:
					VTtl = other.getVTtl();
					break;
			}
		}
	}
}
