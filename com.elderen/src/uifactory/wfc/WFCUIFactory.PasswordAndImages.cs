// Part of WFCUIFactory: the password prompt and images
// read from files.
namespace com.elderen.uifactory.wfc
{
	public partial class WFCUIFactory
	{
		/// <summary>
		/// Shows the password prompter and returns it once it is closed, its values read.
		/// </summary>
		public virtual com.elderen.ui.wpasswordprompter promptPassword(int handle)
		{
			com.elderen.ui.wpasswordprompter[] prompter = new com.elderen.ui.wpasswordprompter[1];
			invokeAndWait(new PasswordPrompterRunner(this, prompter, handle, new System.Object()));
			return prompter[0];
		}

		/// <summary>
		/// Reads the image file, scaled to width x height when both are given; a blank name gives
		/// no image and a missing file a blank placeholder.
		/// </summary>
		public static com.ms.wfc.ui.Bitmap getImage(System.String imageFile, int width, int height)
		{
			if (imageFile == null || imageFile.Trim().Length == 0)
				return null;
			com.ms.wfc.ui.Bitmap image = new com.ms.wfc.ui.Bitmap(imageFile.Trim());
			if (width > 0 && height > 0)
				image = new com.ms.wfc.ui.Bitmap(new System.Drawing.Bitmap(image.toImage(), width, height));
			return image;
		}
	}
}
