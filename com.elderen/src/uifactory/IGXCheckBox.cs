/*
 * A checkbox value control that extends GXComponent, with typed value getters, setValue overloads
 * for long, double, Date and string, a cursor string, Clear, and a caption.
 */
namespace com.elderen.uifactory
{
	public interface IGXCheckBox : com.elderen.ui.GXComponent
	{
		string getGXCursor();
		void setGXCursor(string gxCursor);
		void setFocus();
		void repaint();
		/// <summary>
		/// Returns an untyped key object, beside the typed value getters.
		/// </summary>
		object currentKey();
		sbyte getByteValue();
		short getShortValue();
		int getIntValue();
		long getLongValue();
		double getDoubleValue();
		float getFloatValue();
		java.util.Date getDateValue();
		string getStringValue();
		void setValue(long idx);
		void setValue(double idx);
		void setValue(java.util.Date idx);
		void setValue(string idx);
		void Clear();
		void addActionListener(com.elderen.uifactory.IActionListener listener);
		void setCaption(string newcaption);
		string getText();
		string getCaption();
	}
}
