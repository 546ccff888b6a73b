namespace com.elderen.ui
{
	/// <summary>
	/// How an edit shows and reads its value through its picture: the text for each kind of value,
	/// the value of the text, and the reformatting when the focus comes or goes.
	/// </summary>
	public interface IGXEditPicture
	{
		string getPicture();
		void setFixedLength(bool fixedLength);
		void formatOnValueChange();
		void formatOnFocusGained();
		void formatOnFocusLost();
		sbyte getByteValue();
		short getShortValue();
		int getIntValue();
		long getLongValue();
		float getFloatValue();
		double getDoubleValue();
		java.math.BigDecimal getDecimalValue();
		string getStringValue();
		java.util.Date getDateValue();
		string getValueString(long value);
		string getValueString(double value);
		string getValueString(java.math.BigDecimal value);
		string getValueString(java.util.Date value);
		string getValueString(string value);
	}
}
