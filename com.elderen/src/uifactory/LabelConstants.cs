namespace com.elderen.uifactory
{
	/// <summary>
	/// Label alignments by name, the values of ILabelConstants.
	/// </summary>
	public class LabelConstants
	{
		public const int ALIGN_LEFT = ILabelConstants.LEFT;
	}
}
