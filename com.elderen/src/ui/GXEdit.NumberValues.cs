using System;

namespace com.elderen.ui
{
	/// <summary>
	/// The number values of an edit and its check, read through its edit picture as its other
	/// values are.
	/// </summary>
	public partial class GXEdit
	{
		public virtual sbyte getByteValue()
		{
			try
			{
				return editPicture.getByteValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual short getShortValue()
		{
			try
			{
				return editPicture.getShortValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual int getIntValue()
		{
			try
			{
				return editPicture.getIntValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual long getLongValue()
		{
			try
			{
				return editPicture.getLongValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual float getFloatValue()
		{
			try
			{
				return editPicture.getFloatValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual double getDoubleValue()
		{
			try
			{
				return editPicture.getDoubleValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		/// <summary>
		/// Whether the text is a value of the field's type: a date field holds an empty date or one
		/// its picture reads, a numeric field a number.
		/// </summary>
		public virtual bool isValid()
		{
			try
			{
				if (com.elderen.GXTypeConstants.isJavaDate(gxType))
				{
					java.util.Date date = editPicture.getDateValue();
					return PictureFormatter.isDateEmpty(editBox.getText()) || (date != null && !date.Equals(GXutil.nullDate()));
				}
				if (gxType == GXTypeConstants.NUMERIC)
					editPicture.getDecimalValue();
				return true;
			}
			catch (java.text.ParseException)
			{
				return false;
			}
			catch (java.lang.NumberFormatException)
			{
				return false;
			}
		}
	}
}
