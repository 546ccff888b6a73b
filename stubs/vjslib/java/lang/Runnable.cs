// Stand-in for the Java-on-.NET class library: java.lang.Runnable.
namespace java.lang
{
	public interface Runnable
	{
		void run();
	}
}
