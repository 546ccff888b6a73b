// Stand-in for the start the Java-on-.NET compiler gives a class with a main: the application
// server monitor, wmonitor.main.
public static class Wmonitor
{
	[System.STAThread]
	public static void Main(string[] args)
	{
		com.elderen.gx.deployment.wmonitor.main(args);
	}
}
