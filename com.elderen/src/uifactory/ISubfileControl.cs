/*
 * For controls drawn in subfile cells: draw a value into a rectangle, update the parent, set the
 * column width and report the top, bottom and left margins.
 */
namespace com.elderen.uifactory
{
	public interface ISubfileControl
	{
		void drawValue(com.elderen.uifactory.IGraphics graphics, int x, int y, int w, int h);
		void parentUpdate();
		void setColWidth(int width);
		int getTopMargin();
		int getBottomMargin();
		int getLeftMargin();
	}
}
