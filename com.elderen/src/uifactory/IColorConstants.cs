/*
 * Supplies four basic colors as ints, the form that IComponent's color setters take.
 */
namespace com.elderen.uifactory
{
	public interface IColorConstants
	{
		int getWhite();
		int getLightGray();
		int getBlack();
		int getGray();
	}
}
