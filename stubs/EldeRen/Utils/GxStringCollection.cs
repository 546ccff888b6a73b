// Stand-in for the EldeRen .NET runtime: GxStringCollection, a list of strings counted from 1 (the
// suggestions a text field shows).
namespace EldeRen.Utils
{
	public class GxStringCollection
	{
		private readonly System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();

		public int getCount()
		{
			return items.Count;
		}

		/// <summary>The string at 1-based position index.</summary>
		public string item(int index)
		{
			return items[index - 1];
		}
	}
}
