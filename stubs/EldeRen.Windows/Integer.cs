// Stand-in for the EldeRen .NET runtime: the integer limits a screen's generated layout names.
namespace EldeRen.Windows
{
	public sealed class Integer
	{
		/// <summary>The largest int (the layout passes it as a control's colour).</summary>
		public const int MAX_VALUE = int.MaxValue;
	}
}
