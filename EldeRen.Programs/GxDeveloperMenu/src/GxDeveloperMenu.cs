/*
 * Shows a developer menu of four program names and runs the one chosen. LoadMenu registers the
 * names. ExecuteOption builds a type name, loads it through ClassLoader from one of two groups,
 * sets up the application and a model context, then calls execute. Main runs the menu as a Windows
 * Forms application and logs a startup exception before rethrowing it.
 */
using System;
using System.Windows.Forms;
using EldeRen.Application;
using EldeRen.Utils;
using EldeRen.Configuration;
using EldeRen.Forms;
using EldeRen.Metadata;
namespace EldeRen.Programs
{
	public class GxDeveloperMenu: GxMenu
	{
		public override void LoadMenu()
		{
			IGxContext context = new GxContext();
			AddOption( "wcarregar_arquivo");
			AddOption( "pvalorextenso2");
			AddOption( "wlancamento_proposta");
			AddOption( "rmodelo_a4_retrato");
		}
		public override void ExecuteOption( string pgmName)
		{
			// The same calls as the object's call_ launcher makes, with empty parameters.
			if ( pgmName == "wlancamento_proposta")
			{
				com.elderen.PrivateUtilities.msgBox("Command line using complex types not supported.");
				return;
			}
			String cls = ( pgmName == "pvalorextenso2") ? "geralprocedure" : "objects";
			// For example, "wcarregar_arquivo" becomes "EldeRen.Programs.uwcarregar_arquivo" in
			// group "objects", and "rmodelo_a4_retrato" becomes
			// "EldeRen.Programs.armodelo_a4_retrato".
			String type = "EldeRen.Programs." + (pgmName.StartsWith("w") ? "u" : "a") + pgmName;
			java.lang.Class gxClass = java.lang.Class.FromType(ClassLoader.FindType(cls, type));
			com.elderen.Application.init(gxClass);
			com.elderen.ModelContext context = new com.elderen.ModelContext(gxClass);
			// A screen is the main program itself; a procedure or a report has a wrapper for that.
			Object program = ClassLoader.GetInstance(cls, type, new Object[]{ -1, context});
			com.elderen.Application.realMainProgram = pgmName.StartsWith("w") ? program : ClassLoader.GetInstance(cls, type + "_wrapper", new Object[]{ -1, context});
			// Screens get no arguments, pvalorextenso2 gets two empty strings and the report gets
			// one.
			ClassLoader.ExecuteRef(program, "execute", pgmName.StartsWith("w") ? new Object[]{} : ( pgmName == "pvalorextenso2") ? new Object[]{ "", ""} : new Object[]{ ""});
		}
		public static void Main()
		{
			try
			{
				System.Windows.Forms.Application.Run(new GxDeveloperMenu());
				return;
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw(e);
			}
		}
	}
}
