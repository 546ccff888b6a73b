namespace com.elderen.internet
{
	/// <summary>
	/// A list of strings, as the suggestion lists of text fields take them.
	/// </summary>
	public class StringCollection : System.Collections.Generic.List<string>
	{
	}
}
