/*
 * Declares two subfile contracts: IGXSubfile reports rows, row height, column widths, cell
 * selection and elements by index, and ILoadProducer loads data into a buffer, with
 * isLoadInNewThread telling whether loading runs on its own thread.
 */
namespace com.elderen.ui
{
	public interface IGXSubfile
	{
		bool isTracking();
		bool isHidingEdit();
		int getVisibleRows();
		int getRowHeight();
		int getLeftBorderSize();
		bool isCellSelectedAndNoaccepted(int row, int col);
		bool isCellSelected(int row, int col);
		void setConditionalColor(com.elderen.ui.GUIObject comp, com.elderen.ui.GXSubfileElement e);
		int getDataRow(int row);
		int getCurrentLine();
		int getWidthToCol(int col);
		com.elderen.ui.GXSubfileElement getElementAt(int idx);
		int getWidth();
	}
	/// <summary>
	/// Because it extends java.lang.Runnable, implementers must also provide run().
	/// </summary>
	public interface ILoadProducer : java.lang.Runnable
	{
		void loadToBuffer();
		void runLoad();
		void closeCursors();
		void stopThread();
		void createThread();
		bool next(int num);
		bool next();
		bool isEof();
		void setFirst(bool first);
		void nextLoad();
		bool isLoadInNewThread();
	}
}
