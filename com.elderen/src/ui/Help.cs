/*
 * Shows help for a topic: through native help with apphlp.chm when the HELP_MODE preference equals
 * WINHTML, otherwise by opening HELP_BASEURL with the topic appended.
 */
namespace com.elderen.ui
{
	using System;
	using com.elderen.platform;

	public class Help
	{
		public static void  showHelp(ModelContext context, System.Object control, System.String topic)
		{
			if (context.getClientPreferences().getHELP_MODE().Equals("WINHTML"))
				NativeFunctions.getInstance().showHelp(context, control, "apphlp.chm", topic);
			else
				NativeFunctions.getInstance().openDocument(context.getClientPreferences().getHELP_BASEURL() + topic, 2);
		}
	}
}
