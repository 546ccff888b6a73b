/*
 * Declares a queue that accepts Runnable commands through addCommand.
 */
namespace com.elderen.util
{
	using com.ms.vjsharp.cor;

	public interface ICommandQueue
	{
		void  addCommand(java.lang.Runnable cmd);
	}
}
