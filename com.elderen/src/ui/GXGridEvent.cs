namespace com.elderen.ui
{
	/// <summary>
	/// A change of a grid's rows; the type is 4 before a row is appended and 2 after.
	/// </summary>
	public class GXGridEvent : java.util.EventObject
	{
		public const int AFTER_APPEND_ROW = 2;
		public const int BEFORE_APPEND_ROW = 4;

		private readonly int eventType;

		public GXGridEvent(GXSubfileBase grid, int eventType) : base(grid)
		{
			this.eventType = eventType;
		}

		public virtual int getEventType()
		{
			return eventType;
		}

		public virtual GXSubfileBase getGrid()
		{
			return (GXSubfileBase) getSource();
		}
	}
}
