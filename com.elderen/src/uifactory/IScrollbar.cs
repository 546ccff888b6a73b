/*
 * A scrollbar with value, unit and block increments, adjustment listeners and two setValues forms.
 */
namespace com.elderen.uifactory
{
	public interface IScrollbar : com.elderen.uifactory.IComponent
	{
		/// <summary>
		/// VERTICAL = 1 and HORIZONTAL = 0 equal java.awt.Scrollbar's orientation constants.
		/// </summary>
		const int VERTICAL = 1;
		const int HORIZONTAL = 0;
		int getBlockIncrement();
		void setBlockIncrement(int v);
		int getValue();
		void setValue(int v);
		void setUnitIncrement(int v);
		void addAdjustmentListener(com.elderen.uifactory.IAdjustmentListener l);
		void setValues(int a, int b, int c, int d);
		void setValues(int a, int b, int c, int d, bool e);
	}
}
