/*
 * A console sink for log text and for connect and disconnect notices keyed by an int handle.
 */
namespace com.elderen.uifactory
{
	public interface IAppServerConsole
	{
		void log(string text);
		void connect(sbyte type, int handle, string dataSource, string user);
		void disconnect(int handle);
	}
}
