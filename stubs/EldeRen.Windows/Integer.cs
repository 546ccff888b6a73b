// Stand-in for the EldeRen .NET runtime: the integer limits a screen's generated layout names.
namespace EldeRen.Windows
{
	public sealed class Integer
	{
		/// <summary>The colour value the layout gives a control that keeps its container's background.</summary>
		public const int MAX_VALUE = int.MaxValue;
	}
}
