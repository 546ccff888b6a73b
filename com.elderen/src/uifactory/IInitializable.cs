/*
 * A single initialize hook that takes all of its parameters as one untyped object.
 */
namespace com.elderen.uifactory
{
	public interface IInitializable
	{
		void initialize(object parms);
	}
}
