// Stand-in for the Java-on-.NET class library: the COM stream interface as com.ms.com sees it.
namespace com.ms.com
{
	public interface IStream
	{
		/// <summary>Writes count bytes from buffer at offset; returns the number written.</summary>
		int Write(sbyte[] buffer, int offset, int count);
	}
}
