// Part of GXSubfile: stopping the loader's thread, the
// snapshot of the row the cursor moves to, and the end of a scroll-bar drag that had to load rows.
namespace com.elderen.ui
{
	public sealed partial class GXSubfile
	{
		/// <summary>
		/// Stops the loader's thread; a lock on the workpanel that the stopped load held is given back.
		/// </summary>
		public void stopThread()
		{
			loader.stopThread();
			if (hasPermit)
				releaseWkpLock();
		}

		/// <summary>
		/// Keeps a copy of the row at point, so leaving it later tells which cells changed.
		/// </summary>
		public void setLastElement(GXSubfileBase.DataPoint point)
		{
			lastElement = null;
			try
			{
				if (point.getRow() >= 0 && point.getRow() < getDataRows())
					lastElement = (GXSubfileElement)getElementAt(point.getRow()).MemberwiseClone();
			}
			catch (java.lang.CloneNotSupportedException)
			{
			}
		}

		public partial class EndTrack
		{
			/// <summary>
			/// The rows below the dragged position are in: the view goes to that position.
			/// </summary>
			public virtual void run()
			{
				if (com.elderen.uifactory.UIFactory.isDisposed(enclosingInstance.parentWorkpanel.getIPanel()))
					return;
				enclosingInstance.setScrollBarValues();
				enclosingInstance.setEndTrack(firstLine);
				enclosingInstance.m_Panel.setNormalCursor();
				enclosingInstance.loadMutex.releaseMutex();
				if (enclosingInstance.hasPermit)
					enclosingInstance.releaseWkpLock();
			}
		}
	}
}
