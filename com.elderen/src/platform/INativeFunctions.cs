namespace com.elderen.platform
{
	/// <summary>
	/// The calls the runtime makes into the operating system.
	/// </summary>
	public interface INativeFunctions
	{
		void removeFile(string fileName);
		void showHelp(ModelContext context, object control, string helpFile, string topic);
		void openDocument(string document, int showMode);
		void doEvents();
	}
}
