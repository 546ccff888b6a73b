using System;

namespace com.elderen.ui
{
	/// <summary>
	/// Asks the user for a user name and a password, in the runtime's input dialog. execute takes
	/// the name to show first and gives back what was typed; a cancelled dialog leaves both as
	/// they were.
	/// </summary>
	public class wpasswordprompter
	{
		private readonly int remoteHandle;

		public wpasswordprompter(int remoteHandle)
		{
			this.remoteHandle = remoteHandle;
		}

		public virtual void execute(String[] aP0, String[] aP1)
		{
			GXAsk ask = new GXAsk("Log in", false);
			GXPanel panel = ask.getGXPanel();
			com.elderen.uifactory.IFont font = GXAsk.getdefaultEditFont();
			GUIObjectString user = new GUIObjectString(new GXEdit(40, "", font, 0, 0, 0, 0, panel, false, 2, GXTypeConstants.CHAR));
			GUIObjectString password = new GUIObjectString(new GXEdit(40, "", font, 0, 0, 0, 0, panel, true, 2, GXTypeConstants.CHAR));
			user.setValue(aP0[0]);
			ask.setInputs(new GXAskObject[] {new GXAskObject(user, "User", 20), new GXAskObject(password, "Password", 20)});
			ask.show();
			if (ask.getConfirmed())
			{
				aP0[0] = user.getValue();
				aP1[0] = password.getValue();
			}
		}
	}
}
