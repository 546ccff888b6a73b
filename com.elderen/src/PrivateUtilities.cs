using System;
namespace com.elderen
{
	/// <summary>
	/// Helpers the runtime and the generated programs share.
	/// </summary>
	public partial class PrivateUtilities
	{
		/// <summary>
		/// Shows the message in a message box and waits until it is closed.
		/// </summary>
		public static void msgBox(string msg)
		{
			System.Windows.Forms.MessageBox.Show(msg);
		}
	}
}
