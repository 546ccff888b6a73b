// Stand-in for the EldeRen .NET runtime: a named data store of a program's context.
namespace EldeRen.Data
{
	public interface IGxDataStore
	{
		string Id { get; }
		void CloseConnections();
	}
}
