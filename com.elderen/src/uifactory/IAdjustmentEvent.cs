/*
 * A scroll adjustment event that reports its source, adjustment type and value, and the listener
 * that receives it.
 */
namespace com.elderen.uifactory
{
	public interface IAdjustmentEvent
	{
		/// <summary>
		/// 601 and the type codes 1 to 5 below equal the java.awt.event.AdjustmentEvent values.
		/// </summary>
		const int ADJUSTMENT_VALUE_CHANGED = 601;
		const int BLOCK_INCREMENT = 4;
		const int BLOCK_DECREMENT = 3;
		const int UNIT_DECREMENT = 2;
		const int UNIT_INCREMENT = 1;
		const int TRACK = 5;
		const int TRACK_DROP = 200;
		object getSource();
		int getAdjustmentType();
		int getValue();
	}
	public interface IAdjustmentListener
	{
		void adjustmentValueChanged(com.elderen.uifactory.IAdjustmentEvent e);
	}
}
