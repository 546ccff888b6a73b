/*
 * Picks and supports picture-driven text editing for a field. The static factory getEditPicture
 * first normalizes the picture string, then chooses a free, numeric or fixed editor from the
 * picture's characters and the field's type. Instances share helpers for aligning and padding text
 * to the picture's width and for reading the edit box text as typed values. The nested
 * FieldFullCheck reads the editor's fixedLength, insertMode, picture and edit box state to decide
 * whether the field can take more input.
 */
using System;
using com.elderen.uifactory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.ui
{
	[com.ms.vjsharp.cor.JavaFlags((int)1056)]
	public abstract partial class GXEditPictureGeneric
	{
		/// <summary>
		/// Allowed characters for a free picture; isFreePicture tests the picture against this
		/// list.
		/// </summary>
		private static char[] freePictureChars;

		/// <summary>
		/// Allowed characters for a numeric picture; isNumericPicture tests the picture against
		/// this list.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags((int)12)]
		public static char[] numericPictureChars;

		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public string picture;

		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public ITextArea editBox;

		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public int gxType;

		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public char decimalSeparator;

		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public bool multiLine;

		/// <summary>
		/// When false, FieldFullCheck.run never reports the field as full.
		/// </summary>
		private bool fixedLength;

		/// <summary>
		/// Read by FieldFullCheck: in insert mode with no selection, fullness depends on trailing
		/// text, not just caret position.
		/// </summary>
		private bool insertMode;

		[com.ms.vjsharp.cor.JavaFlags((int)1028)]
		public abstract string getText();
		/**
		* The constructor for the class GXEditPictureGeneric, used by the classes that extend it.
		* @param editBox - Holds text that the user enters.
		* @param picture - Picture to be applied to editBox
		* @param gxType - Data type of the field
		* @param multiLine - True for all picture editors with multiple lines else false
		**/
		public GXEditPictureGeneric(ITextArea editBox, string picture, int gxType, bool multiLine)
		{
			// Defaults: '.' as decimal separator, fixed length and insert mode on; only
			// LONGVARCHAR fields start with fixedLength off.
			this.decimalSeparator = '.';
			this.fixedLength = true;
			this.insertMode = true;
			this.editBox = editBox;
			this.picture = picture;
			this.gxType = gxType;
			this.multiLine = multiLine;
			if (gxType == GXTypeConstants.LONGVARCHAR)
				this.fixedLength = false;

			return ;
		}

		/**
		* @since  1.0
		*/
		[com.ms.vjsharp.cor.JavaFlags((int)8)]
		[JavaThrownExceptions((string)"1;com/elderen/ui/InvalidPictureValue;")]
		public static IGXEditPicture getEditPicture(ITextArea editBox, string picture, int gxType, int length, bool multiLine, bool hasSign)
		{
			// Because && binds tighter than ||, this fires for any picture starting with "@", or
			// for a two-character trimmed picture not starting with "Z"; the new picture is built
			// by GXutil.replicate from the character at index 1 and the field length.
			if (StringImpl.startsWith(picture, (string)"@") || StringImpl.length(StringImpl.trim(picture)) == 2 && !StringImpl.startsWith(picture, (string)"Z"))
				picture = GXutil.replicate(StringImpl.charAt(picture, 1), length);

			// For date and datetime types whose picture shows time while the client time format
			// starts with "hh", " AM" is appended to the picture.
			if (gxType == GXTypeConstants.DATE || gxType == GXTypeConstants.DATETIME)
				if (PictureFormatter.isTimeInPicture(picture) && StringImpl.equals(StringImpl.substring(Application.getClientLocalUtil().getTimeFormat(), 0, 2), (object)"hh"))
					picture = new System.Text.StringBuilder().Append(picture).Append((string)" AM").ToString();

			// Java date types skip both checks and always get a fixed editor.
			if (!com.elderen.GXTypeConstants.isJavaDate(gxType))
			{
				// Free is tested before numeric, so a picture made only of characters in both
				// lists becomes a free editor; an empty picture also counts as free, since
				// allCharsInList accepts empty text.
				if (isFreePicture(picture))
					return new GXEditPictureFree(editBox, picture, gxType, multiLine, length);
            
				// A numeric-looking picture on a character type falls through to the fixed editor.
				if (isNumericPicture(picture) && !com.elderen.GXTypeConstants.isCharacter(gxType))
					return new GXEditPictureNumeric(editBox, picture, hasSign);
			}

			return new GXEditPictureFixed(editBox, picture, gxType);
		}
    
		public virtual void setFixedLength(bool fixedLength)
		{
			this.fixedLength = fixedLength;
		}
    
		/// <summary>
		/// Returns true only if every character of text occurs in list; empty text gives true.
		/// </summary>
		private static bool allCharsInList(string text, char[] list)
		{
			for (int pos = StringImpl.length(text)-1; pos >= 0; pos--)
			{
				bool found = false;
				for (int posList = list.Length-1; posList >= 0; posList--)
				{
					if (StringImpl.charAt(text, pos) == list[posList])
					{
						found = true;
						break;
					}
				}
				if (!found)
					return false;
			}
			return true;
		}
    
		[com.ms.vjsharp.cor.JavaFlags((int)12)]
		public static bool isNumericPicture(string picture)
		{
			// The trim check stops an empty or all-blank picture from counting as numeric.
			return allCharsInList(picture, numericPictureChars) && StringImpl.length(StringImpl.trim(picture)) > 0;
		}
    
		private static bool isFreePicture(string picture)
		{
			return allCharsInList(picture, freePictureChars);
		}

		/**
		* Returns the picture.
		* @return <code>String</code> The picture of the field.
		* @since  1.0
		**/
        
		public virtual string getPicture()
		{
			return this.picture;
		}
    
		/**
		* Returns boolean that represents whether InsertMode is true or false.
		* @return insertMode
		* @since  1.0
		**/
    
		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public virtual bool getInsertMode()
		{
			return this.insertMode;
		}

		/**
		* Toggles the booleans insertMode.
		* @since  1.0
		**/
    
		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public virtual void toggleInsertMode()
		{
			bool insertMode = true;
			// XOR with true flips insertMode on each call.
			this.insertMode ^= insertMode;
		}

		/**
		* Identifies a character in a string
		* @param text A string to search.
		* @param c    A charactor to find in text.
		* @return <code>true</code> if a specified text contains a specified charactor
		* @since  1.0
		*/
		[com.ms.vjsharp.cor.JavaFlags((int)12)]
		public static bool @in(string text, char c)
		{
			return StringImpl.indexOf(text, (int)c) != -1;
		}

		/**
		* Identifies a key as being a special key.
		* @param keyCode The number and not text of the key.
		* @param keyChar The char from the key.
		* @return <code>true</code> If the key was a special key.
		* @since  1.0
		**/
    
		[com.ms.vjsharp.cor.JavaFlags((int)12)]
		public static bool isSpecialKey(int keyCode, char keyChar)
		{
			// Also treats a key with char 0 as special, whatever its key code.
			return UIFactory.getKeyCodes().isBackSpace(keyCode) || UIFactory.getKeyCodes().isEnter(keyCode) || UIFactory.getKeyCodes().isTab(keyCode) || UIFactory.getKeyCodes().isDelete(keyCode) || UIFactory.getKeyCodes().isEscape(keyCode) || keyChar == (char)0;
		}
    
		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public virtual string alignLeft(string text)
		{
			return GXutil.ltrim(text);
		}

		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public virtual string alignAndPad(string text, char pad)
		{
			// Blank text becomes "0" so there is always a digit to align.
			text = StringImpl.trim(text);
			if (StringImpl.equals(text, (object)""))
				text = "0";
			// 46 is '.', so the picture's decimal point position is found with a fixed '.', while
			// the text is searched with decimalSeparator.
			int dec = StringImpl.indexOf(this.picture, (int)46);
			if (dec == -1)
				return alignRight(text); // no decimals, align right
			int actual = StringImpl.indexOf(text, (int)this.decimalSeparator);
			System.Text.StringBuilder newText = new System.Text.StringBuilder(text);
			// Text without a separator gets one appended, and actual points at it.
			if (!@in(text, this.decimalSeparator))
			{
				newText.Append(this.decimalSeparator);
				actual = newText.Length - 1;
			}
			int lcv;
			// Left-pads so the text's separator lands at the picture's decimal index. Example:
			// picture "ZZ9.99" (dec 3, length 6), text "5", pad '0': "5." has actual 1, two spaces
			// give "  5.", padding gives "  5.00". If actual is past dec no spaces are added, and
			// over-long text is not cut.
			for (lcv = actual; lcv < dec; lcv++)
				newText.Insert(0, ' ');
			while (newText.Length < StringImpl.length(this.picture))
				newText.Append(pad);
			return newText.ToString();
		}

		[com.ms.vjsharp.cor.JavaFlags((int)4)]
		public virtual string alignRight(string text)
		{
			// Passes the picture length and a space to GXutil.padl.
			return GXutil.padl(text, StringImpl.length(this.picture), (string)" ");
		}

		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual java.util.Date getDateValue()
		{
			// Fails with a ParseException unless a subclass overrides it.
			throw new java.text.ParseException((string)"Can't get a Date value from free picture field", 0);
		}
        
		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual string getStringValue()
		{
			return this.getText();
		}

		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual sbyte getByteValue()
		{
			// The numeric getters parse getText() with the Java wrapper valueOf methods, which
			// throw NumberFormatException on text they cannot parse.
			return  java.lang.Byte.valueOf(this.getText()).byteValue() ;
		}

		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual short getShortValue()
		{
			return  java.lang.Short.valueOf(this.getText()).shortValue() ;
		}

		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual int getIntValue()
		{
			return  java.lang.Integer.valueOf(this.getText()).intValue() ;
		}

		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual long getLongValue()
		{
			return  java.lang.Long.valueOf(this.getText()).longValue() ;
		}

		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual float getFloatValue()
		{
			return  java.lang.Float.valueOf(this.getText()).floatValue() ;
		}

		[JavaThrownExceptions((string)"1;java/text/ParseException;")]
		public virtual double getDoubleValue()
		{
			return  java.lang.Double.valueOf(this.getText()).doubleValue() ;
		}

		public virtual void dispose()
		{
			// Disposes the edit box too, so the box is not usable after this call.
			if (this.editBox != null)
				this.editBox.dispose();
		}
        
		[com.ms.vjsharp.cor.JavaFlags((int)4227077)]
		[JavaThrownExceptions((string)"1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags((int)4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[com.ms.vjsharp.cor.JavaFlags((int)32)]
		[com.ms.vjsharp.cor.InnerAttribute]
		[JavaInterfaces((string)"1;com/elderen/RunnableThrows;")]
		public class FieldFullCheck : com.elderen.RunnableThrows
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[com.ms.vjsharp.cor.JavaFlags((int)32770)]
			private com.elderen.ui.GXEditPictureGeneric owner;

			[com.ms.vjsharp.cor.JavaFlags((int)16)]
			public readonly int limit;

			public virtual object run()
			{
				if (!owner.fixedLength)
					return new java.lang.Boolean(false);
				// Pictures containing '/' or '-' count as full once the caret reaches limit.
				if (GXEditPictureGeneric.@in(owner.picture, '/') || GXEditPictureGeneric.@in(owner.picture, '-'))
					return new java.lang.Boolean(owner.editBox.getCaretPosition() >= limit);
				// In insert mode with no selection, typing shifts text right, so the check looks
				// at what already occupies the field.
				if (owner.insertMode && owner.editBox.getSelectionEnd() <= owner.editBox.getSelectionStart())
				{
					string text = owner.editBox.getText();
					// Not full only when the caret is before limit and either the trimmed text is
					// shorter than limit or position limit-1 holds a space. Example: limit 5, text
					// "abc  ", caret 3 gives false. charAt is only reached when the trimmed text
					// already has at least limit characters, so the index is in range for limit of
					// at least 1.
					if (!((StringImpl.length(StringImpl.trim(text)) < limit || StringImpl.charAt(text, limit-1) == ' ') && owner.editBox.getCaretPosition() < limit))
						return new java.lang.Boolean(true);
					else
						return new java.lang.Boolean(false);
				}
				// In overwrite mode or with a selection, only the caret position matters.
				return new java.lang.Boolean(owner.editBox.getCaretPosition() >= limit);
			}
            
			public FieldFullCheck(GXEditPictureGeneric owner, int limit)
			{
				// Stores the owning editor whose fields run reads.
				ObjectImpl.getClass(this.owner = owner);
				this.limit = limit;
			}

			[com.ms.vjsharp.cor.JavaFlags((int)4227077)]
			[JavaThrownExceptions((string)"1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[com.ms.vjsharp.cor.JavaFlags((int)4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
