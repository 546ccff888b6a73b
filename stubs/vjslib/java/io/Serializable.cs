// Stand-in for the Java-on-.NET class library: the java.io.Serializable marker.
namespace java.io
{
	public interface Serializable
	{
	}
}
