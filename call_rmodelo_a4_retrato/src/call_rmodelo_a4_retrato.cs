/*
 * Loads the report type armodelo_a4_retrato from the objects assembly by reflection, initialises
 * the application with it, registers a wrapper as the main program, then runs the report's execute
 * method with one argument.
 */
using System;
using EldeRen;

public class call_rmodelo_a4_retrato
{
	/// <summary>
	/// The main entry point for the application.
	/// </summary>
	[STAThread]
  public static void Main(string[] args)
  {
    string AV9pOrigen = new string(' ', 0);
    // Only args[0] is passed on, and any further arguments are ignored.
    if (0 < args.Length)
    {
      AV9pOrigen = args[0];
    }
    else
    {
      AV9pOrigen = "";
    }
    Object[] parameters = {AV9pOrigen};
    String assemblyName = "objects";
    java.lang.Class reportClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("EldeRen.Programs.armodelo_a4_retrato"));
    com.elderen.Application.init(reportClass);
    com.elderen.ModelContext context = new com.elderen.ModelContext(reportClass);
    Object wrapper = EldeRen.Metadata.ClassLoader.GetInstance(assemblyName,"EldeRen.Programs.armodelo_a4_retrato_wrapper",new Object[] {-1,context});
    com.elderen.Application.realMainProgram = wrapper;
    // Both the wrapper and this call get the same -1 and context.
    EldeRen.Metadata.ClassLoader.Execute(assemblyName, "EldeRen.Programs.armodelo_a4_retrato", new Object[] {-1,context}, "execute", parameters);
  }
}
