namespace com.elderen.ui
{
	/// <summary>
	/// Which kind of views the program shows its screens with: windows of the toolkit, or the
	/// pages of an applet on the web. One for the program.
	/// </summary>
	public class ViewFactory
	{
		public const int WINDOWS_FACTORY = 0;
		public const int WEB_FACTORY = 1;

		private static ViewFactory instance = new ViewFactory();

		private int factoryType = WINDOWS_FACTORY;

		public static ViewFactory getInstance()
		{
			return instance;
		}

		public virtual void setFactoryType(int factoryType)
		{
			this.factoryType = factoryType;
		}

		public virtual int getFactoryType()
		{
			return factoryType;
		}
	}
}
