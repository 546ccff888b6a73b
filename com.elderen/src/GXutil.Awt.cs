namespace com.elderen
{
	public partial class GXutil
	{
		/// <summary>
		/// The borders of the main window, as the AWT frame last published them; none until then.
		/// </summary>
		public static java.awt.Insets MainInsets = new java.awt.Insets(0, 0, 0, 0);

		/// <summary>
		/// The frame the component stands in, or null when it is in none.
		/// </summary>
		public static java.awt.Frame getFrame(java.awt.Component component)
		{
			while (component != null && !(component is java.awt.Frame))
			{
				component = component.getParent();
			}
			return (java.awt.Frame)component;
		}
	}
}
