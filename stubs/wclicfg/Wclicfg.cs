// Stand-in for the start the Java-on-.NET compiler gives a class with a main: the client
// configuration tool, wclicfg.main with the .cfg file to edit.
public static class Wclicfg
{
	[System.STAThread]
	public static void Main(string[] args)
	{
		com.elderen.gx.deployment.wclicfg.main(args);
	}
}
