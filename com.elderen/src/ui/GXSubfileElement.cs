namespace com.elderen.ui
{
	/// <summary>
	/// One row of a grid. A screen's row class keeps the columns' values and says how each column
	/// goes to and from a cell; this base keeps the row's place in the grid and its state (selected,
	/// deleted, inserted, changed by the user) and the copy it was loaded as.
	/// </summary>
	public abstract class GXSubfileElement
	{
		private int reference = -1;
		private bool selected;
		private bool deleted;
		private bool inserted;
		private bool justInserted;
		private bool userModified;
		private GXSubfileElement original;

		public GXSubfileElement()
		{
		}

		public abstract void clear();

		public abstract bool isEmpty();

		public abstract int compareTo(GXSubfileElement element, int column);

		/// <summary>
		/// Shows column <paramref name="field"/> of this row in the cell.
		/// </summary>
		public abstract void setColumn(GXComponent cell, int field);

		public abstract string getColumn(int field);

		/// <summary>
		/// Takes column <paramref name="i"/> from what the cell holds.
		/// </summary>
		public abstract void setField(int i, GXComponent value);

		/// <summary>
		/// Takes column <paramref name="i"/> from another row of the same class; a row class that
		/// is never copied column by column leaves it as this, doing nothing.
		/// </summary>
		public virtual void setField(int i, GXSubfileElement element)
		{
		}

		/// <summary>
		/// Reads the row's state from a stream written by sendData; a row class that travels
		/// between client and server reads its columns after it.
		/// </summary>
		public virtual void getData(GXParameterUnpacker gxu)
		{
			int state = gxu.readInt();
			deleted = (state & 1) != 0;
			inserted = (state & 2) != 0;
			userModified = (state & 4) != 0;
		}

		/// <summary>
		/// Writes the row's state (deleted, inserted, changed by the user) as one number.
		/// </summary>
		public virtual void sendData(GXParameterPacker gxp)
		{
			gxp.writeInt((deleted ? 1 : 0) | (inserted ? 2 : 0) | (userModified ? 4 : 0));
		}

		/// <summary>
		/// The row's index in its grid's data.
		/// </summary>
		public virtual int getReference()
		{
			return reference;
		}

		public virtual void setReference(int reference)
		{
			this.reference = reference;
		}

		public virtual bool isSelected()
		{
			return selected;
		}

		public virtual void setSelected(bool selected)
		{
			this.selected = selected;
		}

		/// <summary>
		/// 1 when the row is marked deleted, else 0.
		/// </summary>
		public virtual int isDeleted()
		{
			return deleted ? 1 : 0;
		}

		public virtual void setDeleted(bool deleted)
		{
			this.deleted = deleted;
		}

		/// <summary>
		/// Marks a row the user added to the grid.
		/// </summary>
		public virtual void setInserted()
		{
			inserted = true;
		}

		public virtual bool isInserted()
		{
			return inserted;
		}

		/// <summary>
		/// Marks the row the cursor just left by moving down to a new line.
		/// </summary>
		public virtual void setJustInserted()
		{
			justInserted = true;
		}

		public virtual bool isJustInserted()
		{
			return justInserted;
		}

		public virtual void setUserModified(bool userModified)
		{
			this.userModified = userModified;
		}

		public virtual bool isUserModified()
		{
			return userModified;
		}

		/// <summary>
		/// The copy of the row as it was loaded, to tell what the user changed.
		/// </summary>
		public virtual void setOriginal(GXSubfileElement original)
		{
			this.original = original;
		}

		public virtual GXSubfileElement getOriginal()
		{
			return original;
		}

		/// <summary>
		/// Empty and not touched by the user.
		/// </summary>
		public virtual bool isRealEmpty()
		{
			return isEmpty() && !userModified;
		}

		/// <summary>
		/// A copy of the row with its own state.
		/// </summary>
		public virtual GXSubfileElement doClone()
		{
			return (GXSubfileElement) MemberwiseClone();
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
