/// <summary>
/// Runs the apvalorextenso2 program from the geralprocedure assembly with two string parameters
/// taken from the command line. Missing arguments become empty strings. The program class
/// initialises the application and a model context. A wrapper built with that context is set as the
/// real main program, and then ClassLoader calls the program's execute method with the two strings.
/// </summary>
public class call_pvalorextenso2
{
  [System.STAThread]
  public static void Main( string[] args )
  {
    System.String firstParameter = new System.String(' ', 0) ;
    System.String secondParameter = new System.String(' ', 0) ;
    System.Object[] parameters ;
    System.String assemblyName ;
    java.lang.Class programClass ;
    com.elderen.ModelContext context ;
    System.Object wrapperInstance ;
    // With no arguments, both parameters are empty strings, so execute always gets two entries.
    if ( 0 >= args.Length )
    firstParameter = "" ;
    else
    firstParameter = args[0] ;
    if ( 1 >= args.Length )
    secondParameter = "" ;
    else
    secondParameter = args[1] ;
    parameters = new System.Object[2] ;
    parameters[0] = firstParameter;
    parameters[1] = secondParameter;
    assemblyName = "geralprocedure";
    programClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("EldeRen.Programs.apvalorextenso2"));
    com.elderen.Application.init(programClass);
    context = new com.elderen.ModelContext(programClass);
    System.String wrapperType = "EldeRen.Programs.apvalorextenso2_wrapper";
    System.Object[] wrapperArguments = new System.Object[2];
    wrapperArguments[0] = -1;
    wrapperArguments[1] = context;
    // The wrapper and the program type get the same arguments: -1 and the shared context.
    wrapperInstance = EldeRen.Metadata.ClassLoader.GetInstance(assemblyName, wrapperType, wrapperArguments);
    com.elderen.Application.realMainProgram = wrapperInstance;
    System.String programType = "EldeRen.Programs.apvalorextenso2";
    System.Object[] programArguments = new System.Object[2] ;
    programArguments[0] = -1;
    programArguments[1] = context;
    EldeRen.Metadata.ClassLoader.Execute(assemblyName, programType, programArguments, "execute", parameters );
  }
}
