// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui native controls, each over the matching Windows Forms control.
using SWF = System.Windows.Forms;
using SD = System.Drawing;
using com.ms.wfc.core;

namespace com.ms.wfc.ui
{
	public class Button : Control
	{
		private readonly SWF.Button button = new SWF.Button();

		public Button()
		{
			button.UseVisualStyleBackColor = true;
			setNative(button);
			Size = new SD.Size(75, 23);
		}

		public virtual void performClick()
		{
			button.PerformClick();
		}

		public virtual Image getImage()
		{
			return button.Image == null ? null : new Bitmap(new SD.Bitmap(button.Image));
		}

		public virtual void setImage(Image i)
		{
			button.Image = i == null ? null : i.toImage();
		}

		public virtual void setTextAlign(int align)
		{
			button.TextAlign = LabelAlignment.toAlign(align);
		}
	}

	public class CheckBox : Control
	{
		private readonly SWF.CheckBox box = new SWF.CheckBox();

		public CheckBox()
		{
			setNative(box);
			box.CheckStateChanged += (s, e) => fire("checkStateChanged", Event.EMPTY);
			Size = new SD.Size(104, 24);
		}

		public void addOnCheckStateChanged(EventHandler h)
		{
			addHandler("checkStateChanged", h);
		}

		public bool Checked
		{
			get { return box.Checked; }
			set { box.Checked = value; }
		}

		public virtual bool getChecked()
		{
			return box.Checked;
		}

		public virtual void setChecked(bool value)
		{
			box.Checked = value;
		}

		public virtual int getCheckState()
		{
			return (int) box.CheckState;
		}

		public virtual void setTextAlign(int align)
		{
			box.TextAlign = LabelAlignment.toAlign(align);
		}
	}

	public class RadioButton : Control
	{
		private readonly SWF.RadioButton radio = new SWF.RadioButton();

		public RadioButton()
		{
			setNative(radio);
			// A click checks the native button alone in this holder; the others of the group go off too.
			radio.CheckedChanged += (s, e) => { if (radio.Checked) setChecked(true); };
			Size = new SD.Size(104, 24);
		}

		/// <summary>Radio buttons in one container (a group box) check each other off.</summary>
		public bool Checked
		{
			get { return radio.Checked; }
			set { setChecked(value); }
		}

		public virtual bool getChecked()
		{
			return radio.Checked;
		}

		public virtual void setChecked(bool value)
		{
			radio.Checked = value;
			if (value && Parent != null)
				foreach (SWF.Control c in Parent.Controls)
					if (c is RadioButton && c != this)
						((RadioButton) c).radio.Checked = false;
		}

		public virtual void setTextAlign(int align)
		{
			radio.TextAlign = LabelAlignment.toAlign(align);
		}

		public virtual void performClick()
		{
			radio.PerformClick();
		}
	}

	public class LabelAlignment
	{
		internal static SD.ContentAlignment toAlign(int a)
		{
			return a == 0 ? SD.ContentAlignment.TopLeft : (SD.ContentAlignment) a;
		}
	}

	public class Label : Control
	{
		private readonly SWF.Label label = new SWF.Label();

		public Label()
		{
			setNative(label);
		}

		public virtual void setTextAlign(int align)
		{
			label.TextAlign = LabelAlignment.toAlign(align);
		}

		public virtual void setAutoSize(bool value)
		{
			label.AutoSize = value;
		}

		public virtual void setBorderStyle(int value)
		{
			label.BorderStyle = (SWF.BorderStyle) value;
		}
	}

	public class Edit : Control
	{
		private readonly SWF.TextBox box = new SWF.TextBox();

		public Edit()
		{
			setNative(box);
			Size = new SD.Size(100, 20);
		}

		public virtual bool getMultiline()
		{
			return box.Multiline;
		}

		public virtual void setMultiline(bool value)
		{
			box.Multiline = value;
		}

		public virtual bool getReadOnly()
		{
			return box.ReadOnly;
		}

		public virtual void setReadOnly(bool value)
		{
			box.ReadOnly = value;
		}

		public virtual void setMaxLength(int value)
		{
			box.MaxLength = value <= 0 ? 32767 : value;
		}

		public virtual void setPasswordChar(char value)
		{
			box.PasswordChar = value;
		}

		public virtual void setHideSelection(bool value)
		{
			box.HideSelection = value;
		}

		public virtual void setScrollBars(int value)
		{
			box.ScrollBars = (SWF.ScrollBars) value;
		}

		public virtual int getBorderStyle()
		{
			return (int) box.BorderStyle;
		}

		public virtual void setBorderStyle(int value)
		{
			box.BorderStyle = (SWF.BorderStyle) value;
		}

		public virtual void setTextAlign(int value)
		{
			box.TextAlign = (SWF.HorizontalAlignment) value;
		}

		public virtual int getSelectionStart()
		{
			return box.SelectionStart;
		}

		public virtual void setSelectionStart(int value)
		{
			box.SelectionStart = value;
		}

		public virtual int getSelectionEnd()
		{
			return box.SelectionStart + box.SelectionLength;
		}

		public virtual void setSelectionEnd(int value)
		{
			box.SelectionLength = System.Math.Max(0, value - box.SelectionStart);
		}

		public virtual string getSelectedText()
		{
			return box.SelectedText;
		}

		public virtual void setSelectedText(string value)
		{
			box.SelectedText = value;
		}

		public virtual void select(int start, int length)
		{
			box.Select(start, length);
		}

		public virtual void selectAll()
		{
			box.SelectAll();
		}

		public virtual void clear()
		{
			box.Clear();
		}

		public virtual void cut()
		{
			box.Cut();
		}

		public virtual void copy()
		{
			box.Copy();
		}

		public virtual void paste()
		{
			box.Paste();
		}

		public virtual void undo()
		{
			box.Undo();
		}
	}

	/// <summary>The items of a combo box or list box, as the toolkit's list controls take them.</summary>
	public abstract class ListControl : Control
	{
		internal abstract SWF.ListControl list();
		internal abstract System.Collections.IList items();

		public void addOnSelectedIndexChanged(EventHandler h)
		{
			addHandler("selectedIndexChanged", h);
		}

		public void addOnDrawItem(DrawItemEventHandler h)
		{
			addHandler("drawItem", h);
		}

		internal void drawItem(SWF.DrawItemEventArgs e)
		{
			fire("drawItem", new DrawItemEvent(e));
		}

		public virtual int addItem(object item)
		{
			return items().Add(item);
		}

		public virtual void insertItem(int index, object item)
		{
			items().Insert(index, item);
		}

		public virtual void removeItem(int index)
		{
			items().RemoveAt(index);
		}

		public virtual void removeItem(object item)
		{
			items().Remove(item);
		}

		public override void removeAll()
		{
			items().Clear();
		}

		public virtual int getItemCount()
		{
			return items().Count;
		}

		public virtual object getItem(int index)
		{
			return items()[index];
		}

		public virtual void setItem(int index, object item)
		{
			items()[index] = item;
		}

		public virtual int indexOf(object item)
		{
			return items().IndexOf(item);
		}

		public virtual int getSelectedIndex()
		{
			return list().SelectedIndex;
		}

		public virtual void setSelectedIndex(int value)
		{
			list().SelectedIndex = value;
		}

		public virtual object getSelectedItem()
		{
			int i = list().SelectedIndex;
			return i < 0 ? null : items()[i];
		}
	}

	public class ComboBox : ListControl
	{
		private readonly SWF.ComboBox box = new SWF.ComboBox();

		public ComboBox()
		{
			setNative(box);
			box.SelectedIndexChanged += (s, e) => fire("selectedIndexChanged", Event.EMPTY);
			box.DrawItem += (s, e) => drawItem(e);
			Size = new SD.Size(121, 21);
		}

		internal override SWF.ListControl list()
		{
			return box;
		}

		internal override System.Collections.IList items()
		{
			return box.Items;
		}

		public virtual int getStyle()
		{
			return (int) box.DropDownStyle;
		}

		public virtual void setStyle(int value)
		{
			box.DropDownStyle = (SWF.ComboBoxStyle) value;
		}

		public virtual void setDroppedDown(bool value)
		{
			box.DroppedDown = value;
		}

		public virtual void setSorted(bool value)
		{
			box.Sorted = value;
		}

		public virtual void setMaxLength(int value)
		{
			box.MaxLength = value;
		}

		public virtual void setItemHeight(int value)
		{
			box.ItemHeight = value;
		}

		public virtual void setDrawMode(int value)
		{
			box.DrawMode = (SWF.DrawMode) value;
		}

		public virtual void setIntegralHeight(bool value)
		{
			box.IntegralHeight = value;
		}

		public virtual int getSelectionStart()
		{
			return box.SelectionStart;
		}

		public virtual void setSelectionStart(int value)
		{
			box.SelectionStart = value;
		}

		public virtual string getSelectedText()
		{
			return box.SelectedText;
		}

		public virtual void selectAll()
		{
			box.SelectAll();
		}

		public virtual void select(int start, int length)
		{
			box.Select(start, length);
		}
	}

	public class ListBox : ListControl
	{
		private readonly SWF.ListBox box = new SWF.ListBox();

		public ListBox()
		{
			setNative(box);
			box.SelectedIndexChanged += (s, e) => fire("selectedIndexChanged", Event.EMPTY);
			box.DrawItem += (s, e) => drawItem(e);
			Size = new SD.Size(120, 96);
		}

		internal override SWF.ListControl list()
		{
			return box;
		}

		internal override System.Collections.IList items()
		{
			return box.Items;
		}

		public virtual void setSorted(bool value)
		{
			box.Sorted = value;
		}

		public virtual void setItemHeight(int value)
		{
			box.ItemHeight = value;
		}

		public virtual void setDrawMode(int value)
		{
			box.DrawMode = (SWF.DrawMode) value;
		}

		public virtual void setIntegralHeight(bool value)
		{
			box.IntegralHeight = value;
		}

		public virtual int getBorderStyle()
		{
			return (int) box.BorderStyle;
		}

		public virtual void setBorderStyle(int value)
		{
			box.BorderStyle = (SWF.BorderStyle) value;
		}

		public virtual void setSelected(int index, bool value)
		{
			box.SetSelected(index, value);
		}
	}

	public class Panel : Control
	{
		private int borderStyle;

		public Panel()
		{
			SetStyle(SWF.ControlStyles.ContainerControl, true);
		}

		public virtual int getBorderStyle()
		{
			return borderStyle;
		}

		public virtual void setBorderStyle(int value)
		{
			borderStyle = value;
			Invalidate();
		}

		public override void onPaint(PaintEvent e)
		{
			base.onPaint(e);
			if (borderStyle == BorderStyle.FIXED_SINGLE)
				SWF.ControlPaint.DrawBorder(e.graphics.toGraphics(), ClientRectangle, SD.Color.Black, SWF.ButtonBorderStyle.Solid);
			else if (borderStyle == BorderStyle.FIXED_3D)
				SWF.ControlPaint.DrawBorder3D(e.graphics.toGraphics(), ClientRectangle, SWF.Border3DStyle.Sunken);
		}
	}

	public class GroupBox : Control
	{
		private readonly SWF.GroupBox box = new SWF.GroupBox();

		public GroupBox()
		{
			setNative(box);
		}

		internal override SWF.Control childHost()
		{
			return box;
		}
	}

	public class TabControl : Control
	{
		private readonly SWF.TabControl tabs = new SWF.TabControl();

		public TabControl()
		{
			setNative(tabs);
			tabs.SelectedIndexChanged += (s, e) => fire("selectedIndexChanged", Event.EMPTY);
		}

		internal override SWF.Control childHost()
		{
			return tabs;
		}

		public void addOnSelectedIndexChanged(EventHandler h)
		{
			addHandler("selectedIndexChanged", h);
		}

		public virtual int getSelectedIndex()
		{
			return tabs.SelectedIndex;
		}

		public virtual void setSelectedIndex(int value)
		{
			tabs.SelectedIndex = value;
		}

		public virtual bool getMultiline()
		{
			return tabs.Multiline;
		}

		public virtual void setMultiline(bool value)
		{
			tabs.Multiline = value;
		}

		public virtual void setHotTrack(bool value)
		{
			tabs.HotTrack = value;
		}

		public virtual void setImageList(ImageList list)
		{
			tabs.ImageList = list == null ? null : list.toImageList();
		}

		public virtual void setSelectedTab(TabPage page)
		{
			tabs.SelectedTab = page.page;
		}

		public virtual TabPage getSelectedTab()
		{
			return tabs.SelectedTab == null ? null : TabPage.of(tabs.SelectedTab);
		}

		public override void add(Control c)
		{
			if (c is TabPage)
				tabs.TabPages.Add(((TabPage) c).page);
			else
				base.add(c);
		}

		public override void remove(Control c)
		{
			if (c is TabPage)
				tabs.TabPages.Remove(((TabPage) c).page);
			else
				base.remove(c);
		}
	}

	/// <summary>A page of a tab control: the Windows Forms tab page holds this panel, docked to fill.</summary>
	public class TabPage : Panel
	{
		internal readonly SWF.TabPage page = new SWF.TabPage();

		public TabPage()
		{
			Dock = SWF.DockStyle.Fill;
			page.Controls.Add(this);
			page.Tag = this;
		}

		public TabPage(string text) : this()
		{
			setText(text);
		}

		internal static TabPage of(SWF.TabPage p)
		{
			return p.Tag as TabPage;
		}

		public override void setText(string text)
		{
			page.Text = text;
			base.setText(text);
		}

		public override string getText()
		{
			return page.Text;
		}

		public virtual void setImageIndex(int index)
		{
			page.ImageIndex = index;
		}

		public virtual void setToolTipText(string text)
		{
			page.ToolTipText = text;
		}

		public virtual TabControl getTabControl()
		{
			return page.Parent == null ? null : page.Parent.Parent as TabControl;
		}
	}

	public class ScrollBar : Control
	{
		private readonly SWF.ScrollBar bar;

		protected ScrollBar(SWF.ScrollBar bar)
		{
			this.bar = bar;
			setNative(bar);
			bar.Scroll += (s, e) => fire("scroll", new ScrollEvent((int) e.Type, e.Type == SWF.ScrollEventType.ThumbTrack || e.Type == SWF.ScrollEventType.ThumbPosition ? thumbValue() : e.NewValue));
		}

		/// <summary>
		/// The position of the dragged thumb, rounded as Windows rounds it: Mono cuts it off, so a
		/// thumb at the track's end can give one position short of the last.
		/// </summary>
		private int thumbValue()
		{
			SD.Rectangle thumb = (SD.Rectangle) field("thumb_pos"), area = (SD.Rectangle) field("thumb_area");
			int offset = bar is SWF.VScrollBar ? thumb.Y - area.Y : thumb.X - area.X;
			return bar.Minimum + (int) System.Math.Round(offset / (double) (float) field("pixel_per_pos"));
		}

		private object field(string name)
		{
			return typeof(SWF.ScrollBar).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(bar);
		}

		public void addOnScroll(ScrollEventHandler h)
		{
			addHandler("scroll", h);
		}

		public virtual int getValue()
		{
			return bar.Value;
		}

		public virtual void setValue(int value)
		{
			bar.Value = System.Math.Max(bar.Minimum, System.Math.Min(bar.Maximum, value));
		}

		public virtual void setMinimum(int value)
		{
			bar.Minimum = value;
		}

		public virtual void setMaximum(int value)
		{
			bar.Maximum = value;
		}

		public virtual void setSmallChange(int value)
		{
			bar.SmallChange = value;
		}

		public virtual int getLargeChange()
		{
			return bar.LargeChange;
		}

		public virtual void setLargeChange(int value)
		{
			bar.LargeChange = value;
		}
	}

	public class VScrollBar : ScrollBar
	{
		public VScrollBar() : base(new SWF.VScrollBar())
		{
			Size = new SD.Size(SWF.SystemInformation.VerticalScrollBarWidth, 80);
		}
	}

	public class HScrollBar : ScrollBar
	{
		public HScrollBar() : base(new SWF.HScrollBar())
		{
			Size = new SD.Size(80, SWF.SystemInformation.HorizontalScrollBarHeight);
		}
	}

	public class TreeView : Control
	{
		private readonly SWF.TreeView tree = new SWF.TreeView();

		public TreeView()
		{
			setNative(tree);
			tree.AfterSelect += (s, e) => fire("afterSelect", new TreeViewEvent(TreeNode.of(e.Node), (int) e.Action));
		}

		public void addOnAfterSelect(TreeViewEventHandler h)
		{
			addHandler("afterSelect", h);
		}

		public virtual void addNode(TreeNode node)
		{
			tree.Nodes.Add(node.toNode());
		}

		public virtual void insertNode(int index, TreeNode node)
		{
			tree.Nodes.Insert(index, node.toNode());
		}

		public override void removeAll()
		{
			tree.Nodes.Clear();
		}

		public virtual TreeNode getSelectedNode()
		{
			return TreeNode.of(tree.SelectedNode);
		}

		public virtual void setSelectedNode(TreeNode node)
		{
			tree.SelectedNode = node == null ? null : node.toNode();
		}

		public virtual TreeNode getNodeAt(int x, int y)
		{
			return TreeNode.of(tree.GetNodeAt(x, y));
		}

		public virtual TreeNode getNodeAt(Point p)
		{
			return getNodeAt(p.x, p.y);
		}

		public virtual void setImageList(ImageList list)
		{
			tree.ImageList = list == null ? null : list.toImageList();
		}

		public virtual void setImageIndex(int index)
		{
			tree.ImageIndex = index;
		}

		public virtual void setHideSelection(bool value)
		{
			tree.HideSelection = value;
		}

		public virtual void setBorderStyle(int value)
		{
			tree.BorderStyle = (SWF.BorderStyle) value;
		}

		public virtual void setSorted(bool value)
		{
			tree.Sorted = value;
		}
	}

	/// <summary>A tree node over a Windows Forms tree node; the node's Tag keeps this wrapper.</summary>
	public class TreeNode
	{
		private readonly SWF.TreeNode node;

		public TreeNode() : this(new SWF.TreeNode())
		{
		}

		public TreeNode(string text) : this(new SWF.TreeNode(text))
		{
		}

		public TreeNode(string text, TreeNode[] children) : this(text)
		{
			foreach (TreeNode c in children)
				node.Nodes.Add(c.node);
		}

		public TreeNode(string text, int imageIndex, int selectedImageIndex) : this(new SWF.TreeNode(text, imageIndex, selectedImageIndex))
		{
		}

		private TreeNode(SWF.TreeNode node)
		{
			this.node = node;
			node.Tag = this;
		}

		internal static TreeNode of(SWF.TreeNode n)
		{
			if (n == null)
				return null;
			return n.Tag as TreeNode ?? new TreeNode(n);
		}

		internal static TreeNode[] of(SWF.TreeNodeCollection nodes)
		{
			TreeNode[] a = new TreeNode[nodes.Count];
			for (int i = 0; i < a.Length; i++)
				a[i] = of(nodes[i]);
			return a;
		}

		public SWF.TreeNode toNode()
		{
			return node;
		}

		public virtual string getText()
		{
			return node.Text;
		}

		public virtual void setText(string text)
		{
			node.Text = text;
		}

		public virtual object getData()
		{
			return data;
		}

		public virtual void setData(object value)
		{
			data = value;
		}

		private object data;

		public virtual TreeNode getParent()
		{
			return of(node.Parent);
		}

		public virtual int getIndex()
		{
			return node.Index;
		}

		public virtual bool isSelected()
		{
			return node.IsSelected;
		}

		public virtual void expand()
		{
			node.Expand();
		}

		public virtual void collapse()
		{
			node.Collapse();
		}

		public virtual void remove()
		{
			node.Remove();
		}

		public virtual void setImageIndex(int index)
		{
			node.ImageIndex = index;
		}

		public virtual void setForeColor(Color c)
		{
			node.ForeColor = c;
		}

		public virtual void setBackColor(Color c)
		{
			node.BackColor = c;
		}

		public virtual Rectangle getBounds()
		{
			return new Rectangle(node.Bounds);
		}

		public virtual TreeNode addNode(TreeNode child)
		{
			node.Nodes.Add(child.node);
			return child;
		}

		public virtual void insertNode(int index, TreeNode child)
		{
			node.Nodes.Insert(index, child.node);
		}

		public virtual void removeAll()
		{
			node.Nodes.Clear();
		}

		public override string ToString()
		{
			return node.Text;
		}
	}

	public class ImageList
	{
		private readonly SWF.ImageList list = new SWF.ImageList();

		public ImageList()
		{
		}

		public SWF.ImageList toImageList()
		{
			return list;
		}

		public virtual void addImage(Image i)
		{
			list.Images.Add(i.toImage());
		}

		public virtual Image getImage(int index)
		{
			return new Bitmap(new SD.Bitmap(list.Images[index]));
		}

		public virtual int getImageCount()
		{
			return list.Images.Count;
		}

		public virtual void setImageSize(Point p)
		{
			list.ImageSize = new SD.Size(p.x, p.y);
		}

		public virtual void removeAll()
		{
			list.Images.Clear();
		}

		public virtual void dispose()
		{
			list.Dispose();
		}

		public virtual void draw(Graphics g, int x, int y, int index)
		{
			list.Draw(g.toGraphics(), x, y, index);
		}
	}

	public class ToolTip
	{
		private readonly SWF.ToolTip tip = new SWF.ToolTip();

		public ToolTip()
		{
		}

		/// <summary>
		/// The container argument is ignored in this stub, unlike the public class, which adds the
		/// tool tip to the given container.
		/// </summary>
		public ToolTip(IContainer container)
		{
		}

		public virtual void setToolTip(Control c, string text)
		{
			tip.SetToolTip(c.getNative() ?? c, text);
			if (c.getNative() != null)
				tip.SetToolTip(c, text);
		}

		public virtual string getToolTip(Control c)
		{
			return tip.GetToolTip(c);
		}

		public virtual void setActive(bool value)
		{
			tip.Active = value;
		}

		public virtual void removeAll()
		{
			tip.RemoveAll();
		}

		public virtual void dispose()
		{
			tip.Dispose();
		}
	}
}
