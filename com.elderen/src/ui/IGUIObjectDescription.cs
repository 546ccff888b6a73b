namespace com.elderen.ui
{
	/// <summary>
	/// A control that shows a description for its value, as a combo shows the text of its key.
	/// </summary>
	public interface IGUIObjectDescription
	{
		string getDescription();
		void setDescription(string description);
	}
}
