/*
 * Runs a second program object and then hands this object's context and handle to the framework's
 * cleanup. Both the command-line entry and the applet entry configure the application from GXcfg.
 * Both then reach execute, which resets the error field, runs that object and cleans up.
 */
namespace com.elderen.gx.deployment
{
public sealed class wmonitor : GXApplet
{
  private short Gx_err;
  public static void main(string[] args)
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(com.ms.vjsharp.lang.ObjectImpl).TypeHandle);
    Application.init(java.lang.Class.FromType(typeof(GXcfg)));
    // The command-line path uses -1 as its handle, while init gets a new one from the framework.
    wmonitor app = new wmonitor(-1);
    Application.realMainProgram = app;
    app.executeCmdLine(args);
    com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
  }
  public override void init()
  {
    Application.setApplet(this);
    ApplicationContext.getInstance().setCurrentLocation("");
    ClientPreferences.resetPreferences();
    Application.init(java.lang.Class.FromType(typeof(GXcfg)));
    ModelContext tempModel0 = new ModelContext(java.lang.Class.FromType(typeof(wmonitor)));
    // This must be set before execute, because execute_int passes the handle to umonitor and to
    // cleanup.
    remoteHandle = Application.getNewRemoteHandle(tempModel0);
    execute();
  }
  public wmonitor()
  {
  }
  public void executeCmdLine(string[] args)
  {
    execute();
  }
  public wmonitor(int remoteHandle) : base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof(wmonitor))), "")
  {
  }
  public wmonitor(int remoteHandle, ModelContext context) : base(remoteHandle, context, "")
  {
  }
  public void execute()
  {
    wmonitor gxfirstwebparm = this;
    gxfirstwebparm.execute_int();
  }
  private void execute_int()
  {
    initialize();
    // The same handle is shared, and cleanup runs only after this call returns normally.
    new umonitor(remoteHandle).execute();
    this.cleanup();
  }
  [com.ms.vjsharp.cor.JavaFlags(4)]
  public void cleanup()
  {
    Application.cleanup(context, (object) this, remoteHandle);
  }
  public override void initialize()
  {
    // Zeroed at the start of every run.
    Gx_err = (short)(0);
  }
}
}
