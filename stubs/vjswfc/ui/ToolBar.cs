// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui.ToolBar and ToolBarButton over the Windows Forms tool bar.
using SWF = System.Windows.Forms;
using SD = System.Drawing;
using com.ms.wfc.core;

namespace com.ms.wfc.ui
{
	public class ToolBar : Control
	{
		private readonly SWF.ToolBar bar = new SWF.ToolBar();

		public ToolBar()
		{
			bar.Appearance = SWF.ToolBarAppearance.Flat;
			bar.ButtonClick += (s, e) => fire("buttonClick", new ToolBarButtonClickEvent(e.Button as ToolBarButton));
			bar.SizeChanged += (s, e) => Height = bar.Height;
			setNative(bar);
			bar.Dock = SWF.DockStyle.Top;
			Dock = SWF.DockStyle.Top;
			// Mono fits a flat tool bar's height to its buttons only once it has a handle (Windows at once).
			_ = bar.Handle;
			Height = bar.Height;
		}

		public void addOnButtonClick(ToolBarButtonClickEventHandler h)
		{
			addHandler("buttonClick", h);
		}

		public virtual void addButton(ToolBarButton b)
		{
			bar.Buttons.Add(b);
		}

		public virtual void removeButton(int index)
		{
			bar.Buttons.RemoveAt(index);
		}

		public override void removeAll()
		{
			bar.Buttons.Clear();
		}

		public virtual int getButtonCount()
		{
			return bar.Buttons.Count;
		}

		public virtual ToolBarButton getButton(int index)
		{
			return bar.Buttons[index] as ToolBarButton;
		}

		public virtual void setImageList(ImageList list)
		{
			bar.ImageList = list == null ? null : list.toImageList();
		}

		public virtual void setTextAlign(int value)
		{
			bar.TextAlign = (SWF.ToolBarTextAlign) value;
		}

		public virtual void setBorderStyle(int value)
		{
			bar.BorderStyle = (SWF.BorderStyle) value;
		}
	}

	public class ToolBarButtonStyle
	{
		public const int SEPARATOR = 3;
	}

	public class ToolBarAppearance
	{
		public const int NORMAL = 0;
	}

	public class ToolBarButton : SWF.ToolBarButton
	{
		public ToolBarButton()
		{
		}

		public ToolBarButton(string text) : base(text)
		{
		}

		public virtual string getText()
		{
			return Text;
		}

		public virtual void setText(string text)
		{
			Text = text;
		}

		public virtual string getName()
		{
			return Text;
		}

		public virtual void setToolTipText(string text)
		{
			ToolTipText = text ?? "";
		}

		public virtual bool getEnabled()
		{
			return Enabled;
		}

		public virtual void setEnabled(bool value)
		{
			Enabled = value;
		}

		public virtual bool getVisible()
		{
			return Visible;
		}

		public virtual void setVisible(bool value)
		{
			Visible = value;
		}

		public virtual void setImageIndex(int value)
		{
			ImageIndex = value;
		}

		public virtual int getStyle()
		{
			return (int) Style;
		}

		public virtual void setStyle(int value)
		{
			Style = (SWF.ToolBarButtonStyle) value;
		}

		public virtual object getTag()
		{
			return Tag;
		}

		public virtual void setTag(object value)
		{
			Tag = value;
		}

		public virtual ToolBar getParent()
		{
			return Parent == null ? null : Parent.Parent as ToolBar;
		}

		public virtual void dispose()
		{
			Dispose();
		}
	}
}
