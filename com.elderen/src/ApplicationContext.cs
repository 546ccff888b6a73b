namespace com.elderen
{
	/// <summary>
	/// What the whole running application shares: where it runs from, and whether it runs the
	/// developer menu or a database reorganization.
	/// </summary>
	public class ApplicationContext
	{
		private static readonly ApplicationContext instance = new ApplicationContext();
		private string currentLocation = "";
		// Nothing in this application marks a run as the developer menu or a reorganization.
		private readonly bool developerMenu;
		private readonly bool reorganization;

		public static ApplicationContext getInstance()
		{
			return instance;
		}

		public virtual void setCurrentLocation(string location)
		{
			currentLocation = location;
		}

		public virtual bool isDeveloperMenu()
		{
			return developerMenu;
		}

		public virtual bool getReorganization()
		{
			return reorganization;
		}
	}
}
