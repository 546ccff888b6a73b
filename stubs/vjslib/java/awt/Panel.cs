// Stand-in for the Java-on-.NET class library: java.awt.Panel, a plain container laid out by a FlowLayout unless told otherwise.
namespace java.awt
{
	public class Panel : Container
	{
		public Panel()
			: this(new FlowLayout())
		{
		}

		public Panel(LayoutManager layout)
		{
			setLayout(layout);
		}
	}
}
