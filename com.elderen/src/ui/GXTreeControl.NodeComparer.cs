// Part of GXTreeControl: the order of the items it sorts.
namespace com.elderen.ui
{
	public partial class GXTreeControl
	{
		public partial class NodeComparer
		{
			/// <summary>
			/// Items are {path, description}; they sort by path, so a folder comes right before what
			/// it holds.
			/// </summary>
			public virtual int compare(object o1, object o2)
			{
				return string.CompareOrdinal(((string[])o1)[0], ((string[])o2)[0]);
			}
		}
	}
}
