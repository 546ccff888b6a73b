namespace com.elderen.ui
{
	/// <summary>
	/// The interface of a screen control that holds one value (an edit, a check box, a combo, a
	/// grid picture): its value in each of the program's types, its caption, its help id and the
	/// control of the toolkit that shows it.
	/// </summary>
	public interface GXComponent
	{
		com.elderen.uifactory.IComponent getIComponent();
		sbyte getByteValue();
		short getShortValue();
		int getIntValue();
		long getLongValue();
		float getFloatValue();
		double getDoubleValue();
		string getStringValue();
		java.math.BigDecimal getDecimalValue();
		java.util.Date getDateValue();
		bool getBoolValue();
		void setValue(bool value);
		void setValue(long value);
		void setValue(double value);
		void setValue(java.math.BigDecimal value);
		void setValue(java.util.Date value);
		void setValue(string value);
		void Clear();
		void addActionListener(com.elderen.uifactory.IActionListener listener);
		void addFocusListener(com.elderen.uifactory.IFocusListener listener);
		void setCaption(string caption);
		string getCaption();
		string getText();
		string getGXCursor();
		void setGXCursor(string cursor);
		/// <summary>
		/// A control of the same kind for another grid row.
		/// </summary>
		object copy();
		bool isValid();
		void onFocusLost();
		void setHelpId(string helpId);
		string getHelpId();
	}
}
