// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui native controls, each over the matching Windows Forms control.
using SWF = System.Windows.Forms;
using SD = System.Drawing;
using global::com.ms.wfc.core;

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

		public virtual int getDialogResult()
		{
			return (int) button.DialogResult;
		}

		public virtual void setDialogResult(int r)
		{
			button.DialogResult = (SWF.DialogResult) r;
		}

		public virtual void setFlatStyle(int s)
		{
			button.FlatStyle = (SWF.FlatStyle) s;
		}
	}

	public class CheckBox : Control
	{
		private readonly SWF.CheckBox box = new SWF.CheckBox();

		public CheckBox()
		{
			setNative(box);
			box.CheckStateChanged += (s, e) => onCheckStateChanged(Event.EMPTY);
			box.CheckedChanged += (s, e) => fire("checkedChanged", Event.EMPTY);
			Size = new SD.Size(104, 24);
		}

		public void addOnCheckStateChanged(EventHandler h)
		{
			addHandler("checkStateChanged", h);
		}

		public void removeOnCheckStateChanged(EventHandler h)
		{
			removeHandler("checkStateChanged", h);
		}

		public void addOnCheckedChanged(EventHandler h)
		{
			addHandler("checkedChanged", h);
		}

		public void removeOnCheckedChanged(EventHandler h)
		{
			removeHandler("checkedChanged", h);
		}

		public virtual void onCheckStateChanged(Event e)
		{
			fire("checkStateChanged", e);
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

		public virtual void setCheckState(int value)
		{
			box.CheckState = (SWF.CheckState) value;
		}

		public virtual bool getThreeState()
		{
			return box.ThreeState;
		}

		public virtual void setThreeState(bool value)
		{
			box.ThreeState = value;
		}

		public virtual bool getAutoCheck()
		{
			return box.AutoCheck;
		}

		public virtual void setAutoCheck(bool value)
		{
			box.AutoCheck = value;
		}

		public virtual void setTextAlign(int align)
		{
			box.TextAlign = LabelAlignment.toAlign(align);
		}

		public virtual void setCheckAlign(int align)
		{
			box.CheckAlign = LabelAlignment.toAlign(align);
		}
	}

	public class RadioButton : Control
	{
		private readonly SWF.RadioButton radio = new SWF.RadioButton();

		public RadioButton()
		{
			setNative(radio);
			radio.CheckedChanged += (s, e) => onCheckedChanged(Event.EMPTY);
			Size = new SD.Size(104, 24);
		}

		public void addOnCheckedChanged(EventHandler h)
		{
			addHandler("checkedChanged", h);
		}

		public void removeOnCheckedChanged(EventHandler h)
		{
			removeHandler("checkedChanged", h);
		}

		public virtual void onCheckedChanged(Event e)
		{
			fire("checkedChanged", e);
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

		public virtual bool getAutoCheck()
		{
			return radio.AutoCheck;
		}

		public virtual void setAutoCheck(bool value)
		{
			radio.AutoCheck = value;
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
		public const int TOP_LEFT = 0;
		public const int MIDDLE_LEFT = 16;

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
			box.ModifiedChanged += (s, e) => fire("modifiedChanged", Event.EMPTY);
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

		public virtual int getMaxLength()
		{
			return box.MaxLength;
		}

		public virtual void setMaxLength(int value)
		{
			box.MaxLength = value <= 0 ? 32767 : value;
		}

		public virtual char getPasswordChar()
		{
			return box.PasswordChar;
		}

		public virtual void setPasswordChar(char value)
		{
			box.PasswordChar = value;
		}

		public virtual bool getWordWrap()
		{
			return box.WordWrap;
		}

		public virtual void setWordWrap(bool value)
		{
			box.WordWrap = value;
		}

		public virtual bool getHideSelection()
		{
			return box.HideSelection;
		}

		public virtual void setHideSelection(bool value)
		{
			box.HideSelection = value;
		}

		public virtual bool getAcceptsReturn()
		{
			return box.AcceptsReturn;
		}

		public virtual void setAcceptsReturn(bool value)
		{
			box.AcceptsReturn = value;
		}

		public virtual bool getAcceptsTab()
		{
			return box.AcceptsTab;
		}

		public virtual void setAcceptsTab(bool value)
		{
			box.AcceptsTab = value;
		}

		public virtual int getScrollBars()
		{
			return (int) box.ScrollBars;
		}

		public virtual void setScrollBars(int value)
		{
			box.ScrollBars = (SWF.ScrollBars) value;
		}

		public virtual int getCharacterCasing()
		{
			return (int) box.CharacterCasing;
		}

		public virtual void setCharacterCasing(int value)
		{
			box.CharacterCasing = (SWF.CharacterCasing) value;
		}

		public virtual int getBorderStyle()
		{
			return (int) box.BorderStyle;
		}

		public virtual void setBorderStyle(int value)
		{
			box.BorderStyle = (SWF.BorderStyle) value;
		}

		public virtual int getTextAlign()
		{
			return (int) box.TextAlign;
		}

		public virtual void setTextAlign(int value)
		{
			box.TextAlign = (SWF.HorizontalAlignment) value;
		}

		public virtual bool getModified()
		{
			return box.Modified;
		}

		public virtual void setModified(bool value)
		{
			box.Modified = value;
		}

		public virtual int getSelectionStart()
		{
			return box.SelectionStart;
		}

		public virtual void setSelectionStart(int value)
		{
			box.SelectionStart = value;
		}

		public virtual int getSelectionLength()
		{
			return box.SelectionLength;
		}

		public virtual void setSelectionLength(int value)
		{
			box.SelectionLength = value;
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

		public virtual int getTextLength()
		{
			return box.TextLength;
		}

		public virtual string[] getLines()
		{
			return box.Lines;
		}

		public virtual void setLines(string[] value)
		{
			box.Lines = value;
		}

		public virtual void select(int start, int length)
		{
			box.Select(start, length);
		}

		public virtual void selectAll()
		{
			box.SelectAll();
		}

		public virtual void appendText(string s)
		{
			box.AppendText(s);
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

		public virtual bool getCanUndo()
		{
			return box.CanUndo;
		}

		public virtual void scrollToCaret()
		{
			box.ScrollToCaret();
		}

		public virtual int getLineFromCharIndex(int index)
		{
			return box.GetLineFromCharIndex(index);
		}

		public void addOnModifiedChanged(EventHandler h)
		{
			addHandler("modifiedChanged", h);
		}

		public void removeOnModifiedChanged(EventHandler h)
		{
			removeHandler("modifiedChanged", h);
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

		public void removeOnSelectedIndexChanged(EventHandler h)
		{
			removeHandler("selectedIndexChanged", h);
		}

		public void addOnDrawItem(DrawItemEventHandler h)
		{
			addHandler("drawItem", h);
		}

		public void removeOnDrawItem(DrawItemEventHandler h)
		{
			removeHandler("drawItem", h);
		}

		public virtual void onSelectedIndexChanged(Event e)
		{
			fire("selectedIndexChanged", e);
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

		public virtual object[] getItems()
		{
			object[] a = new object[items().Count];
			items().CopyTo(a, 0);
			return a;
		}

		public virtual void setItems(object[] value)
		{
			items().Clear();
			if (value != null)
				foreach (object o in value)
					items().Add(o);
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

		public virtual void setSelectedItem(object value)
		{
			list().SelectedIndex = items().IndexOf(value);
		}
	}

	public class ComboBox : ListControl
	{
		private readonly SWF.ComboBox box = new SWF.ComboBox();

		public ComboBox()
		{
			setNative(box);
			box.SelectedIndexChanged += (s, e) => onSelectedIndexChanged(Event.EMPTY);
			box.DrawItem += (s, e) => drawItem(e);
			box.DropDown += (s, e) => fire("dropDown", Event.EMPTY);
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

		public void addOnDropDown(EventHandler h)
		{
			addHandler("dropDown", h);
		}

		public void removeOnDropDown(EventHandler h)
		{
			removeHandler("dropDown", h);
		}

		public virtual int getStyle()
		{
			return (int) box.DropDownStyle;
		}

		public virtual void setStyle(int value)
		{
			box.DropDownStyle = (SWF.ComboBoxStyle) value;
		}

		public virtual bool getDroppedDown()
		{
			return box.DroppedDown;
		}

		public virtual void setDroppedDown(bool value)
		{
			box.DroppedDown = value;
		}

		public virtual bool getSorted()
		{
			return box.Sorted;
		}

		public virtual void setSorted(bool value)
		{
			box.Sorted = value;
		}

		public virtual int getMaxDropDownItems()
		{
			return box.MaxDropDownItems;
		}

		public virtual void setMaxDropDownItems(int value)
		{
			box.MaxDropDownItems = value;
		}

		public virtual int getMaxLength()
		{
			return box.MaxLength;
		}

		public virtual void setMaxLength(int value)
		{
			box.MaxLength = value;
		}

		public virtual int getItemHeight()
		{
			return box.ItemHeight;
		}

		public virtual void setItemHeight(int value)
		{
			box.ItemHeight = value;
		}

		public virtual int getDrawMode()
		{
			return (int) box.DrawMode;
		}

		public virtual void setDrawMode(int value)
		{
			box.DrawMode = (SWF.DrawMode) value;
		}

		public virtual int getDropDownWidth()
		{
			return box.DropDownWidth;
		}

		public virtual void setDropDownWidth(int value)
		{
			box.DropDownWidth = value;
		}

		public virtual bool getIntegralHeight()
		{
			return box.IntegralHeight;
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

		public virtual int getSelectionLength()
		{
			return box.SelectionLength;
		}

		public virtual void setSelectionLength(int value)
		{
			box.SelectionLength = value;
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

		public virtual int findString(string s)
		{
			return box.FindString(s);
		}

		public virtual int findStringExact(string s)
		{
			return box.FindStringExact(s);
		}
	}

	public class ListBox : ListControl
	{
		private readonly SWF.ListBox box = new SWF.ListBox();

		public ListBox()
		{
			setNative(box);
			box.SelectedIndexChanged += (s, e) => onSelectedIndexChanged(Event.EMPTY);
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

		public virtual bool getSorted()
		{
			return box.Sorted;
		}

		public virtual void setSorted(bool value)
		{
			box.Sorted = value;
		}

		public virtual int getItemHeight()
		{
			return box.ItemHeight;
		}

		public virtual void setItemHeight(int value)
		{
			box.ItemHeight = value;
		}

		public virtual int getDrawMode()
		{
			return (int) box.DrawMode;
		}

		public virtual void setDrawMode(int value)
		{
			box.DrawMode = (SWF.DrawMode) value;
		}

		public virtual bool getIntegralHeight()
		{
			return box.IntegralHeight;
		}

		public virtual void setIntegralHeight(bool value)
		{
			box.IntegralHeight = value;
		}

		public virtual int getSelectionMode()
		{
			return (int) box.SelectionMode;
		}

		public virtual void setSelectionMode(int value)
		{
			box.SelectionMode = (SWF.SelectionMode) value;
		}

		public virtual bool getMultiColumn()
		{
			return box.MultiColumn;
		}

		public virtual void setMultiColumn(bool value)
		{
			box.MultiColumn = value;
		}

		public virtual bool getHorizontalScrollbar()
		{
			return box.HorizontalScrollbar;
		}

		public virtual void setHorizontalScrollbar(bool value)
		{
			box.HorizontalScrollbar = value;
		}

		public virtual bool getScrollAlwaysVisible()
		{
			return box.ScrollAlwaysVisible;
		}

		public virtual void setScrollAlwaysVisible(bool value)
		{
			box.ScrollAlwaysVisible = value;
		}

		public virtual int getTopIndex()
		{
			return box.TopIndex;
		}

		public virtual void setTopIndex(int value)
		{
			box.TopIndex = value;
		}

		public virtual int getBorderStyle()
		{
			return (int) box.BorderStyle;
		}

		public virtual void setBorderStyle(int value)
		{
			box.BorderStyle = (SWF.BorderStyle) value;
		}

		public virtual bool getSelected(int index)
		{
			return box.GetSelected(index);
		}

		public virtual void setSelected(int index, bool value)
		{
			box.SetSelected(index, value);
		}

		public virtual void clearSelected()
		{
			box.ClearSelected();
		}

		public virtual int indexFromPoint(int x, int y)
		{
			return box.IndexFromPoint(x, y);
		}

		public virtual int findString(string s)
		{
			return box.FindString(s);
		}

		public virtual int findStringExact(string s)
		{
			return box.FindStringExact(s);
		}

		public virtual int[] getSelectedIndices()
		{
			int[] a = new int[box.SelectedIndices.Count];
			box.SelectedIndices.CopyTo(a, 0);
			return a;
		}

		public virtual Rectangle getItemRect(int index)
		{
			return new Rectangle(box.GetItemRectangle(index));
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

		public virtual bool getAutoScroll()
		{
			return false;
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
			tabs.SelectedIndexChanged += (s, e) => onSelectedIndexChanged(Event.EMPTY);
		}

		internal override SWF.Control childHost()
		{
			return tabs;
		}

		public void addOnSelectedIndexChanged(EventHandler h)
		{
			addHandler("selectedIndexChanged", h);
		}

		public void removeOnSelectedIndexChanged(EventHandler h)
		{
			removeHandler("selectedIndexChanged", h);
		}

		public virtual void onSelectedIndexChanged(Event e)
		{
			fire("selectedIndexChanged", e);
		}

		public virtual int getSelectedIndex()
		{
			return tabs.SelectedIndex;
		}

		public virtual void setSelectedIndex(int value)
		{
			tabs.SelectedIndex = value;
		}

		public virtual int getTabCount()
		{
			return tabs.TabCount;
		}

		public virtual int getRowCount()
		{
			return tabs.RowCount;
		}

		public virtual bool getMultiline()
		{
			return tabs.Multiline;
		}

		public virtual void setMultiline(bool value)
		{
			tabs.Multiline = value;
		}

		public virtual bool getHotTrack()
		{
			return tabs.HotTrack;
		}

		public virtual void setHotTrack(bool value)
		{
			tabs.HotTrack = value;
		}

		public virtual void setImageList(ImageList list)
		{
			tabs.ImageList = list == null ? null : list.toImageList();
		}

		public virtual Rectangle getDisplayRectangle()
		{
			return new Rectangle(tabs.DisplayRectangle);
		}

		public virtual Rectangle getTabRect(int index)
		{
			return new Rectangle(tabs.GetTabRect(index));
		}

		public virtual TabPage getSelectedTab()
		{
			return tabs.SelectedTab == null ? null : TabPage.of(tabs.SelectedTab);
		}

		public virtual void setSelectedTab(TabPage page)
		{
			tabs.SelectedTab = page.page;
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

		public virtual TabPage[] getTabPages()
		{
			TabPage[] a = new TabPage[tabs.TabPages.Count];
			for (int i = 0; i < a.Length; i++)
				a[i] = TabPage.of(tabs.TabPages[i]);
			return a;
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
			bar.Scroll += (s, e) => onScroll(new ScrollEvent((int) e.Type, e.NewValue));
			bar.ValueChanged += (s, e) => onValueChanged(Event.EMPTY);
		}

		public void addOnScroll(ScrollEventHandler h)
		{
			addHandler("scroll", h);
		}

		public void removeOnScroll(ScrollEventHandler h)
		{
			removeHandler("scroll", h);
		}

		public void addOnValueChanged(EventHandler h)
		{
			addHandler("valueChanged", h);
		}

		public void removeOnValueChanged(EventHandler h)
		{
			removeHandler("valueChanged", h);
		}

		public virtual void onScroll(ScrollEvent e)
		{
			fire("scroll", e);
		}

		public virtual void onValueChanged(Event e)
		{
			fire("valueChanged", e);
		}

		public virtual int getValue()
		{
			return bar.Value;
		}

		public virtual void setValue(int value)
		{
			bar.Value = System.Math.Max(bar.Minimum, System.Math.Min(bar.Maximum, value));
		}

		public virtual int getMinimum()
		{
			return bar.Minimum;
		}

		public virtual void setMinimum(int value)
		{
			bar.Minimum = value;
		}

		public virtual int getMaximum()
		{
			return bar.Maximum;
		}

		public virtual void setMaximum(int value)
		{
			bar.Maximum = value;
		}

		public virtual int getSmallChange()
		{
			return bar.SmallChange;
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
			tree.AfterSelect += (s, e) => onAfterSelect(new TreeViewEvent(TreeNode.of(e.Node), (int) e.Action));
			tree.AfterExpand += (s, e) => fire("afterExpand", new TreeViewEvent(TreeNode.of(e.Node), (int) e.Action));
			tree.AfterCollapse += (s, e) => fire("afterCollapse", new TreeViewEvent(TreeNode.of(e.Node), (int) e.Action));
		}

		public void addOnAfterSelect(TreeViewEventHandler h)
		{
			addHandler("afterSelect", h);
		}

		public void removeOnAfterSelect(TreeViewEventHandler h)
		{
			removeHandler("afterSelect", h);
		}

		public void addOnAfterExpand(TreeViewEventHandler h)
		{
			addHandler("afterExpand", h);
		}

		public void addOnAfterCollapse(TreeViewEventHandler h)
		{
			addHandler("afterCollapse", h);
		}

		public virtual void onAfterSelect(TreeViewEvent e)
		{
			fire("afterSelect", e);
		}

		public virtual TreeNode[] getNodes()
		{
			return TreeNode.of(tree.Nodes);
		}

		public virtual void addNode(TreeNode node)
		{
			tree.Nodes.Add(node.toNode());
		}

		public virtual void insertNode(int index, TreeNode node)
		{
			tree.Nodes.Insert(index, node.toNode());
		}

		public virtual void setNodes(TreeNode[] nodes)
		{
			tree.Nodes.Clear();
			foreach (TreeNode n in nodes)
				tree.Nodes.Add(n.toNode());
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

		public virtual int getNodeCount(bool all)
		{
			return tree.GetNodeCount(all);
		}

		public virtual void setImageList(ImageList list)
		{
			tree.ImageList = list == null ? null : list.toImageList();
		}

		public virtual void setImageIndex(int index)
		{
			tree.ImageIndex = index;
		}

		public virtual void setSelectedImageIndex(int index)
		{
			tree.SelectedImageIndex = index;
		}

		public virtual void setHideSelection(bool value)
		{
			tree.HideSelection = value;
		}

		public virtual void setShowLines(bool value)
		{
			tree.ShowLines = value;
		}

		public virtual void setShowPlusMinus(bool value)
		{
			tree.ShowPlusMinus = value;
		}

		public virtual void setShowRootLines(bool value)
		{
			tree.ShowRootLines = value;
		}

		public virtual void setHotTracking(bool value)
		{
			tree.HotTracking = value;
		}

		public virtual void setIndent(int value)
		{
			tree.Indent = value;
		}

		public virtual void setBorderStyle(int value)
		{
			tree.BorderStyle = (SWF.BorderStyle) value;
		}

		public virtual void setSorted(bool value)
		{
			tree.Sorted = value;
		}

		public virtual void expandAll()
		{
			tree.ExpandAll();
		}

		public virtual void collapseAll()
		{
			tree.CollapseAll();
		}

		public virtual void beginUpdate()
		{
			tree.BeginUpdate();
		}

		public virtual void endUpdate()
		{
			tree.EndUpdate();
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

		public virtual TreeNode[] getNodes()
		{
			return of(node.Nodes);
		}

		public virtual int getNodeCount()
		{
			return node.Nodes.Count;
		}

		public virtual int getIndex()
		{
			return node.Index;
		}

		public virtual bool isExpanded()
		{
			return node.IsExpanded;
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

		public virtual void ensureVisible()
		{
			node.EnsureVisible();
		}

		public virtual void remove()
		{
			node.Remove();
		}

		public virtual TreeNode getFirstNode()
		{
			return of(node.FirstNode);
		}

		public virtual TreeNode getNextNode()
		{
			return of(node.NextNode);
		}

		public virtual TreeNode getPrevNode()
		{
			return of(node.PrevNode);
		}

		public virtual void setImageIndex(int index)
		{
			node.ImageIndex = index;
		}

		public virtual int getImageIndex()
		{
			return node.ImageIndex;
		}

		public virtual void setSelectedImageIndex(int index)
		{
			node.SelectedImageIndex = index;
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

		public virtual void setNodes(TreeNode[] children)
		{
			node.Nodes.Clear();
			foreach (TreeNode c in children)
				node.Nodes.Add(c.node);
		}

		public virtual TreeView getTreeView()
		{
			return node.TreeView == null ? null : node.TreeView.Parent as TreeView;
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

		public virtual void addStrip(Image i)
		{
			list.Images.AddStrip(i.toImage());
		}

		public virtual Image getImage(int index)
		{
			return new Bitmap(new SD.Bitmap(list.Images[index]));
		}

		public virtual int getImageCount()
		{
			return list.Images.Count;
		}

		public virtual Point getImageSize()
		{
			return new Point(list.ImageSize.Width, list.ImageSize.Height);
		}

		public virtual void setImageSize(Point p)
		{
			list.ImageSize = new SD.Size(p.x, p.y);
		}

		public virtual void setTransparentColor(Color c)
		{
			list.TransparentColor = c;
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

		public virtual void setShowAlways(bool value)
		{
			tip.ShowAlways = value;
		}

		public virtual void setInitialDelay(int value)
		{
			tip.InitialDelay = value;
		}

		public virtual void setAutomaticDelay(int value)
		{
			tip.AutomaticDelay = value;
		}

		public virtual void setAutoPopDelay(int value)
		{
			tip.AutoPopDelay = value;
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
