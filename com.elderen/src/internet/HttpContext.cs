namespace com.elderen.internet
{
	/// <summary>
	/// The web request a model object runs for. Client programs run with none; their
	/// ModelContext hands out an empty one.
	/// </summary>
	public class HttpContext
	{
	}
}
