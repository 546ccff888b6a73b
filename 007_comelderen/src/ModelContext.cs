using System;
namespace com.elderen
{
	/// <summary>
	/// The context of one model object: the class it runs for.
	/// </summary>
	public class ModelContext
	{
		private java.lang.Class packageClass;

		public ModelContext(java.lang.Class packageClass)
		{
			this.packageClass = packageClass;
		}

		public java.lang.Class getPackageClass()
		{
			return packageClass;
		}
	}
}
