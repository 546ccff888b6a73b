namespace com.elderen.ui
{
	/// <summary>
	/// The mask of a fixed picture ("99/99/9999", "999.999.999-99"): the text of an edit always
	/// has the picture's length, its separators in place and a blank at each position not yet
	/// typed.
	/// </summary>
	public class GXPictureFix
	{
		private readonly string picture;
		private readonly int length;
		private readonly char[] mask;

		public GXPictureFix(string picture, int length)
		{
			this.picture = picture;
			this.length = length;
			mask = new char[length];
			for (int i = 0; i < length; i++)
				mask[i] = i < picture.Length && GXPicture.isSeparator(picture[i]) ? picture[i] : ' ';
		}

		public virtual char[] getMask()
		{
			return mask;
		}

		/// <summary>
		/// The text of an empty value: the separators and blanks.
		/// </summary>
		public virtual string nullMask()
		{
			return new string(mask);
		}

		private bool isEditable(int pos)
		{
			return pos >= 0 && pos < length && mask[pos] == ' ' && (pos >= picture.Length || !GXPicture.isSeparator(picture[pos]));
		}

		/// <summary>
		/// The first position at or after <paramref name="pos"/> that takes a character, or -1.
		/// </summary>
		public virtual int getPos(int pos)
		{
			for (int i = System.Math.Max(pos, 0); i < length; i++)
				if (isEditable(i))
					return i;
			return -1;
		}

		/// <summary>
		/// The last position at or before <paramref name="pos"/> that takes a character, or -1.
		/// </summary>
		public virtual int getAnt(int pos)
		{
			for (int i = System.Math.Min(pos, length - 1); i >= 0; i--)
				if (isEditable(i))
					return i;
			return -1;
		}

		/// <summary>
		/// Whether the character may be typed at <paramref name="pos"/>.
		/// </summary>
		public virtual bool isValid(char c, int pos)
		{
			if (!isEditable(pos))
				return false;
			return GXPicture.isValid(c, pos < picture.Length ? picture[pos] : 'X');
		}

		/// <summary>
		/// The character typed at <paramref name="pos"/> as the picture keeps it.
		/// </summary>
		public virtual char getCaret(char c, int pos, java.lang.StringBuffer text)
		{
			return GXPicture.toPicture(c, pos < picture.Length ? picture[pos] : 'X');
		}

		/// <summary>
		/// Blanks the positions from <paramref name="start"/> up to <paramref name="end"/> that
		/// take characters.
		/// </summary>
		public virtual string space(string text, int start, int end)
		{
			char[] result = format(text).ToCharArray();
			for (int i = System.Math.Max(start, 0); i < end && i < length; i++)
				if (isEditable(i))
					result[i] = ' ';
			return new string(result);
		}

		/// <summary>
		/// Lays the text on the mask. A text as long as the picture keeps its positions; a shorter
		/// one (a value without separators) fills the positions that take characters in order.
		/// </summary>
		public virtual string format(string text)
		{
			char[] result = (char[]) mask.Clone();
			if (text == null)
				return new string(result);
			if (text.Length >= length)
			{
				for (int i = 0; i < length; i++)
					if (isEditable(i))
						result[i] = GXPicture.toPicture(text[i], i < picture.Length ? picture[i] : 'X');
			}
			else
			{
				int next = 0;
				for (int i = 0; i < length && next < text.Length; i++)
					if (isEditable(i))
					{
						result[i] = GXPicture.toPicture(text[next], i < picture.Length ? picture[i] : 'X');
						next++;
					}
			}
			return new string(result);
		}
	}
}
