using System;
using System.Windows.Forms;
using EldeRen.Application;
using EldeRen.Utils;
using EldeRen.Common;
using EldeRen.Configuration;
using EldeRen.Forms;
using EldeRen.Metadata;
using EldeRen.Resources;
namespace EldeRen.Programs
{
	public class GxDeveloperMenu: GxMenu
	{
		public override void LoadMenu()
		{
			IGxContext context = new GxContext();
		}
		public override void ExecuteOption( string pgmName)
		{
		}
		public static void Main()
		{
			try
			{
				// Run blocks until the menu window closes.
				System.Windows.Forms.Application.Run(new GxDeveloperMenu());
				return;
			}
			catch(Exception e)
			{
				// The error is logged under "Design" before rethrowing, so startup failures stay
				// recorded after the process ends.
				GXUtil.SaveToEventLog( "Design", e);
				throw(e);
			}
		}
	}
}
