namespace com.elderen.ui
{
	/// <summary>
	/// Makes the empty rows of a screen's grids, by the grid's id, for rows read from a stream.
	/// </summary>
	public interface IGetSubfileElement
	{
		GXSubfileElement getSubfileElement(int id);
	}
}
