// Part of WFCMDIFrame: finding an open child window.
namespace com.elderen.uifactory.wfc
{
	public partial class WFCMDIFrame
	{
		/// <summary>
		/// The child whose title is objectName without its first character, as WFCFrame keys its
		/// open windows; null when there is none.
		/// </summary>
		private com.ms.wfc.ui.Form findChild(string objectName)
		{
			if (objectName == null || objectName.Length == 0)
				return null;
			string title = objectName.Substring(1);
			com.ms.wfc.ui.Form[] children = getMDIChildren();
			for (int i = 0; i < children.Length; i++)
				if (children[i].getText() == title)
					return children[i];
			return null;
		}

		public virtual bool isObjectOpened(string objectName)
		{
			return findChild(objectName) != null;
		}

		/// <summary>
		/// Brings that child to the front; false when it is not open.
		/// </summary>
		public virtual bool objectSetFocus(string objectName)
		{
			com.ms.wfc.ui.Form child = findChild(objectName);
			if (child == null)
				return false;
			child.activate();
			return true;
		}
	}
}
