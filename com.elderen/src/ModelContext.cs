using System;
namespace com.elderen
{
	/// <summary>
	/// The context of one model object: the class it runs for, its screen context and the
	/// client settings it reads.
	/// </summary>
	public class ModelContext
	{
		private java.lang.Class packageClass;
		private com.elderen.util.IGUIContext guiContext;
		private com.elderen.internet.HttpContext httpContext = new com.elderen.internet.HttpContext();

		public ModelContext(java.lang.Class packageClass)
		{
			this.packageClass = packageClass;
		}

		public java.lang.Class getPackageClass()
		{
			return packageClass;
		}

		/// <summary>
		/// The context of the running client program.
		/// </summary>
		public static ModelContext getModelContext()
		{
			return Application.getClientContext();
		}

		public virtual ClientPreferences getClientPreferences()
		{
			return Application.getClientPreferences();
		}

		public virtual com.elderen.util.IGUIContext getGUIContext()
		{
			return guiContext;
		}

		public virtual void setGUIContext(com.elderen.util.IGUIContext guiContext)
		{
			this.guiContext = guiContext;
		}

		/// <summary>
		/// The application namespace: the first one the client configuration lists.
		/// </summary>
		public virtual string getNAME_SPACE()
		{
			return getClientPreferences().getProperty("NameSpace1", "");
		}

		public virtual com.elderen.internet.HttpContext getHttpContext()
		{
			return httpContext;
		}
	}
}
