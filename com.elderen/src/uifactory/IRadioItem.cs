namespace com.elderen.uifactory
{
	/// <summary>
	/// A caption holder, and the base of IRadioButton.
	/// </summary>
	public interface IRadioItem
	{
		void setCaption(string caption);
		string getCaption();
	}
}
