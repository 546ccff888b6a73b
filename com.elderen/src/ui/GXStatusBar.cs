/*
 * Builds a status bar on a factory panel of fixed size and divides it into up to five caption
 * labels laid out left to right. Each label's width is a fraction of the bar's width, and a
 * running offset places the next label where the previous share ends. Caption updates pump pending
 * events, and clear empties the captions without removing any labels. Colours go straight to the
 * panel, while fonts for new labels come from fontName.
 */
namespace com.elderen.ui
{

	using Color = java.awt.Color;
	using Font = java.awt.Font;
	using Utilities = com.ms.vjsharp.util.Utilities;


	using UIFactory = com.elderen.uifactory.UIFactory;
	using IControlFactory = com.elderen.uifactory.IControlFactory;
	using IColorConstants = com.elderen.uifactory.IColorConstants;
	using ILabel = com.elderen.uifactory.ILabel;
	using IFont = com.elderen.uifactory.IFont;
	using IPanel = com.elderen.uifactory.IPanel;

	using NativeFunctions = com.elderen.platform.NativeFunctions;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
	/// <summary> Shows status messages at the main frame of the application,
	/// split into label panels.
	///
	/// </summary>
	public class GXStatusBar
	{
		public const int STATUSBAR_HEIGHT = 26;

		private GXPanel statusBar;

		/// <summary>
		/// Fixed capacity of five; addStatusPanel fills slots in order, and panelCount marks how
		/// many are in use.
		/// </summary>
		private ILabel[] panels = new ILabel[5];
		private int background;
		private int foreground;
		public string fontName;
		private IFont font;
		private int panelCount;
		/// <summary>
		/// Running x offset in pixels where the next label starts; it grows by each panel's full
		/// share, not by the label width.
		/// </summary>
		private int nextPanelLeft;

		private int width, height;
		private int left, top;

		/// <summary>
		/// The bar's own panel is placed at 0,0 with the given size, and fontName is looked up from
		/// the workpanel's language.
		/// </summary>
		public GXStatusBar(int left, int top, int width, int height, bool isMdi, GXWorkpanel wkp)
		{

			statusBar = new GXPanel(UIFactory.getPanel(), width, height);
			this.width = width;
			this.height = height;
			this.top = top;
			this.left = left;

			UIFactory.initializeStatusBar(statusBar.getIPanel(), isMdi, wkp);

			statusBar.getIPanel().setBounds(0, 0, width, height);

			fontName = com.elderen.GXutil.getDefaultFontName(wkp.localUtil._language, "Arial");
		}

		public GXStatusBar() {}

		public virtual GXPanel getGXPanel()
		{
			return statusBar;
		}

		public virtual System.Object getUIPeer()
		{
			return statusBar.getIPanel().getUIPeer();
		}

		public virtual void setIBackground(int rgb)
		{
			background = rgb;
			statusBar.getIPanel().setIBackground(rgb);
		}

		public virtual int getIBackground()
		{
			return background;
		}

		public virtual void setIForeground(int rgb)
		{
			foreground = rgb;
			statusBar.getIPanel().setIForeground(rgb);
		}

		public virtual int getIForeground()
		{
			return foreground;
		}

		/// <summary>
		/// Stores the value for getIFont only; addStatusPanel builds label fonts from fontName
		/// instead.
		/// </summary>
		public virtual void setIFont(IFont font)
		{
			this.font = font;
		}

		public virtual IFont getIFont()
		{
			return font;
		}

		public virtual void setVisible(bool visible)
		{
			statusBar.setVisible(visible);
		}

		public virtual bool getVisible()
		{
			return statusBar.isVisible();
		}

		/// <summary>
		/// percent is a fraction of the bar width, and each label is 2 pixels narrower and shorter
		/// than its share. With width 400, a first call with 0.25 gives a label at x 0 with width
		/// 98, and nextPanelLeft becomes 100. A second call with 0.5 then places a label at x 100
		/// with width 198, and nextPanelLeft becomes 300. Fractions that sum above 1 place labels
		/// past the bar's width.
		/// </summary>
		public virtual void addStatusPanel(double percent)
		{
			// panels.Length is 5, so the sixth call throws.
			if (panelCount == panels.Length)
				throw new System.ArgumentException("Can't add more than 5 panels");

			// { x, y, w, h }
			int[] values = new int[] { nextPanelLeft, 0, com.ms.vjsharp.util.Utilities.doubleToInt(percent * width) - 2, height - 2 };
			nextPanelLeft += com.ms.vjsharp.util.Utilities.doubleToInt(percent * width);

			// Each panel starts where the previous panel's share ends, so panels sit side by side.
			panels[panelCount++] = UIFactory.getLabel(statusBar,
													  "",
													  com.elderen.uifactory.LabelConstants.ALIGN_LEFT,
													  UIFactory.getColorConstants().getLightGray(),
													  UIFactory.getColorConstants().getBlack(),
													  UIFactory.getFont(fontName, com.elderen.uifactory.FontConstants.PLAIN, 10),
													  false,
													  3,
													  values[0],
													  values[1],
													  values[2],
													  values[3]);
			panels[panelCount - 1].setBackstyle(0);

			// The same rectangle is applied through setShape and then again through each
			// single-value setter.
			statusBar.setShape(panels[panelCount - 1], values[0], values[1], values[2], values[3]);
			statusBar.setComponentLeft(panels[panelCount - 1], values[0]);
			statusBar.setComponentTop(panels[panelCount - 1], values[1]);
			statusBar.setComponentWidth(panels[panelCount - 1], values[2]);
			statusBar.setComponentHeight(panels[panelCount - 1], values[3]);
		}

		/// <summary>
		/// idx must be below panelCount: an unfilled slot holds null, and an index of 5 or more is
		/// outside the array.
		/// </summary>
		public virtual void setStatusPanelText(int idx, System.String text)
		{
			panels[idx].setCaption(text);
			// Pumps pending events through both UIFactory and the native layer, so the caption
			// change can be processed before the method returns.
			UIFactory.doEvents();
			NativeFunctions.getInstance().doEvents();
		}

		/// <summary>
		/// Keeps the current height and gives every label the whole new width rather than its
		/// fractional share; nextPanelLeft is left unchanged.
		/// </summary>
		public virtual void setWidth(int width)
		{
			statusBar.getIPanel().setSize(width, statusBar.getIPanel().getHeight());
			for (int i = 0; i < panelCount; i++)
				panels[i].setWidth(width);
			statusBar.repaint();
		}

		/// <summary>
		/// Only the filled slots are visited, and the labels keep their positions with empty
		/// captions.
		/// </summary>
		public virtual void clear()
		{
			for (int i = 0; i < panelCount; i++)
				if (panels[i] != null)
					panels[i].setCaption("");
		}
		/// <summary>
		/// The shallow copy shares the panels array and the underlying GXPanel with the original.
		/// </summary>
		public new virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
