// Stand-in for the Java-on-.NET class library: java.awt.Adjustable and java.awt.ItemSelectable, the interfaces of value and item controls.
namespace java.awt
{
	using java.awt.@event;

	public interface Adjustable
	{
		public const int HORIZONTAL = 0;
		public const int VERTICAL = 1;

		int getOrientation();

		int getValue();

		void setValue(int v);

		void addAdjustmentListener(AdjustmentListener l);

		void removeAdjustmentListener(AdjustmentListener l);
	}

	public interface ItemSelectable
	{
		object[] getSelectedObjects();

		void addItemListener(ItemListener l);

		void removeItemListener(ItemListener l);
	}
}
