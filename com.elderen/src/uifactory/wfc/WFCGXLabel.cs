/*
 * Implements a lightweight, caption-only label control: it stores its own text string, attaches
 * itself to the UI peer of a GXPanel when constructed, and answers the ILabel value interface, in
 * which only string access carries data. Caption changes go through setCaption, which skips
 * unchanged text and then either resizes to the measured text (autoresize on) or repaints. The
 * font setters delegate to UIFactory and then re-measure the text the same way. The border
 * constants select one of several pen-drawn frame styles, each drawn on an enlarged copy of the
 * target rectangle.
 */
using System;
using com.ms.vjsharp.cor;
using EldeRen.Http;
using EldeRen.Http.Client;
using EldeRen.Mail;
using EldeRen.Utils;
using Interop.GXOFFICE2Lib;
using com.elderen.uifactory;
using com.ms.wfc.core;
using com.ms.wfc.ui;
using com.ms.wfc.app;
using com.ms.wfc.data;
using com.elderen.ui;
using java.sql;
namespace com.elderen.uifactory.wfc {
[JavaInterfaces("1;com/elderen/uifactory/ILabel;")]
public partial class WFCGXLabel : WFCLightweightComponent, ILabel
{
  /// <summary>
  /// Returns this same instance rather than a new object, so the caller and the label share all
  /// state.
  /// </summary>
  public virtual Object copy()
  {
    return this;
  }
  /// <summary>
  /// Alignment and border-style selectors; the border ones are compared against the border field in
  /// paintBorders and getPreferredSize.
  /// </summary>
  public static int LEFT;
  public static int RIGHT;
  public static int CENTER;
  public static int BORDER_NONE;
  public static int BORDER_SINGLE;
  public static int BORDER_3D;
  public static int BORDER_SUNKEN;
  private com.elderen.ui.GXPanel panel;
  private sbyte FontUnderline;
  private sbyte FontStrikethru;
  private bool autoresize;
  private String gxCursor;
  private bool fill;
  private int align;
  private bool wordwrap;
  private int border;
  /// <summary>
  /// Extra width and height from the full constructor; getPreferredSize adds them to the text
  /// extent only when there is no border.
  /// </summary>
  private int w;
  private int h;
  /// <summary>
  /// Per-edge colours for the single-line border, black until a setXxxColor call replaces them;
  /// only paintFlat reads them.
  /// </summary>
  private com.ms.wfc.ui.Color leftColor;
  private com.ms.wfc.ui.Color rightColor;
  private com.ms.wfc.ui.Color topColor;
  private com.ms.wfc.ui.Color bottomColor;
  private bool focusTraversable;
  private bool multipleLines;
  private String p_Tag;
  /// <summary>
  /// Claims only events whose source is this label itself.
  /// </summary>
  public override bool isEventSource(Object source)
  {
    return source == this;
  }
  /// <summary>
  /// Chains to the full constructor with left alignment, no word wrap and a zero rectangle, then
  /// forces fill on even when back was Int32.MaxValue and no background colour was applied.
  /// </summary>
  public WFCGXLabel(com.elderen.ui.GXPanel panel, String text, int border, int back, int fore, IFont f) : 
      this(panel, text, com.elderen.uifactory.wfc.WFCGXLabel.LEFT, back, fore, f, false, border, 0, 0, 0, 0)
  {
    fill = true;
  }
  public WFCGXLabel(com.elderen.ui.GXPanel panel, String text, int align, bool fill, int border) : 
      base(0, 0, 0, 0)
  {
       leftColor = com.ms.wfc.ui.Color.BLACK;
       rightColor = com.ms.wfc.ui.Color.BLACK;
       topColor = com.ms.wfc.ui.Color.BLACK;
       bottomColor = com.ms.wfc.ui.Color.BLACK;
       focusTraversable = false;
       multipleLines = false;
       p_Tag = "";
       this.text = "";
    // The parent is the WFCPanel that backs the GXPanel's IPanel, so the label is drawn inside
    // that native panel.
    this.setParent((WFCPanel) (panel.getIPanel().getUIPeer()));
    this.panel = panel;
    this.text = text;
    this.setText(text);
    this.align = align;
    this.wordwrap = wordwrap;
    this.border = border;
    this.fill = fill;
    // Text must be non-null here because IndexOf is called on it; a line feed (char 10) marks the
    // caption as multi-line.
    this.multipleLines = this.text.IndexOf((char) 10) >= 0;
    autoresize = false;
    if (panel != null)
      panel.add(this);
  }
  /// <summary>
  /// Full constructor: position and size go both to the base control and to panel.setShape, and the
  /// stored w and h later act as preferred-size padding.
  /// </summary>
  public WFCGXLabel(com.elderen.ui.GXPanel panel, String text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h) : 
      base(x, y, w, h)
  {
       leftColor = com.ms.wfc.ui.Color.BLACK;
       rightColor = com.ms.wfc.ui.Color.BLACK;
       topColor = com.ms.wfc.ui.Color.BLACK;
       bottomColor = com.ms.wfc.ui.Color.BLACK;
       focusTraversable = false;
       multipleLines = false;
       p_Tag = "";
       this.text = "";
    this.setParent((WFCPanel) (panel.getIPanel().getUIPeer()));
    this.panel = panel;
    this.text = text;
    this.align = align;
    this.wordwrap = wordwrap;
    this.border = border;
    // Int32.MaxValue for back means no background: e.g. back = 0xFFFFFF gives fill true and a
    // white background, while back = Int32.MaxValue gives fill false and the control keeps its
    // default background.
    this.fill = back != System.Int32.MaxValue;
    this.w = w;
    this.h = h;
    this.multipleLines = this.text.IndexOf((char) 10) >= 0;
    autoresize = false;
    if (panel != null)
      panel.setShape(this, x, y, w, h);
    this.setText(text);
    // The font's UI peer is cast to a WFC Font, so font must be non-null and backed by that type.
    this.setFont((com.ms.wfc.ui.Font) font.getUIPeer());
    if (fill)
      this.setIBackground(back);
    this.setIForeground(fore);
  }
  public virtual void onFocusLost()
  {
  }
  public virtual void setWordwrap(bool wordwrap)
  {
    this.wordwrap = wordwrap;
  }
  public virtual void setLeftColor(int bc)
  {
    leftColor = new com.ms.wfc.ui.Color(bc);
  }
  public virtual void setRightColor(int bc)
  {
    rightColor = new com.ms.wfc.ui.Color(bc);
  }
  public virtual void setTopColor(int bc)
  {
    topColor = new com.ms.wfc.ui.Color(bc);
  }
  public virtual void setBottomColor(int bc)
  {
    bottomColor = new com.ms.wfc.ui.Color(bc);
  }
  /// <summary>
  /// Unlike the edge-colour setters, changing the border style invalidates so the new frame is
  /// drawn.
  /// </summary>
  public virtual void setBorder(int border)
  {
    this.border = border;
    invalidate();
  }
  private void paintBorders(com.ms.wfc.ui.Graphics graphics, com.ms.wfc.ui.Rectangle rect)
  {
    // Works on a copy so the caller's rectangle is not changed by the enlargement below.
    com.ms.wfc.ui.Rectangle r = new com.ms.wfc.ui.Rectangle(rect.x, rect.y, rect.width, rect.height);
    if (border == com.elderen.uifactory.wfc.WFCGXLabel.BORDER_SINGLE)
    {
      // Single border grows the rectangle by one pixel on every side: (10,10,50,20) becomes
      // (9,9,52,22), and paintFlat then draws from x 9 to 60 and y 9 to 30.
      r.x -= 1;
      r.y -= 1;
      r.width += 2;
      r.height += 2;
      paintFlat(graphics, r, 1);
    }
    else
    {
      if (border == com.elderen.uifactory.wfc.WFCGXLabel.BORDER_3D)
      {
        // The 3D frame grows by two pixels per side; fill decides between the four-colour filled
        // bevel and a gray etched line of thickness 2.
        r.x -= 2;
        r.y -= 2;
        r.width += 4;
        if (fill)
        {
          r.height += 4;
          paintEtchedFilled(graphics, r);
        }
        else
        {
          r.height += 4;
          paintEtched(graphics, r, 2, com.ms.wfc.ui.Color.GRAY);
        }
      }
      else
      {
        if (border == com.elderen.uifactory.wfc.WFCGXLabel.BORDER_SUNKEN)
        {
          r.x -= 2;
          r.y -= 2;
          // The sunken frame gets one pixel more width than height.
          r.width += 5;
          r.height += 4;
          paintSunken(graphics, r);
        }
      }
    }
  }
  public virtual com.ms.wfc.ui.Point getPreferredSize(com.ms.wfc.ui.Graphics graphics)
  {
    // Without a border the stored w and h are the padding; any border replaces them with fixed 10
    // by 4, e.g. text 40x13 gives 50x17.
    int w1 = w;
    int h1 = h;
    if (border != com.elderen.uifactory.wfc.WFCGXLabel.BORDER_NONE)
    {
      w1 = 10;
      h1 = 4;
    }
    return new com.ms.wfc.ui.Point(graphics.getTextSize(this.text).x + w1, graphics.getTextSize(this.text).y + h1);
  }
  /// <summary>
  /// Sizes the label to exactly its text extent, with no border padding, unlike getPreferredSize;
  /// the parent must be a Control so a Graphics can be created from it.
  /// </summary>
  private void resize()
  {
    com.ms.wfc.ui.Graphics graphics = ((com.ms.wfc.ui.Control) this.getParent()).createGraphics();
    graphics.setFont(this.getFont());
    com.ms.wfc.ui.Point p = graphics.getTextSize(this.getCaption());
    // The Graphics is disposed before setSize, since only the measurement is needed.
    graphics.dispose();
    this.setSize(p.x, p.y);
    this.invalidate();
  }
  private String text;
  private com.ms.wfc.ui.FontMetrics fm;
  private String helpId;
  public override IComponent getIComponent()
  {
    return this;
  }
  /// <summary>
  /// Numeric getters have no value to offer for a label and return zero; getDateValue returns the
  /// current time instead.
  /// </summary>
  public virtual sbyte getByteValue()
  {
    return (sbyte) 0;
  }
  public virtual short getShortValue()
  {
    return (short) 0;
  }
  public virtual int getIntValue()
  {
    return (int) 0;
  }
  public virtual long getLongValue()
  {
    return (long) 0;
  }
  public virtual float getFloatValue()
  {
    return 0;
  }
  public virtual double getDoubleValue()
  {
    return 0;
  }
  public virtual String getStringValue()
  {
    return getCaption();
  }
  public virtual java.math.BigDecimal getDecimalValue()
  {
    return DecimalUtil.ZERO;
  }
  public virtual java.util.Date getDateValue()
  {
    return new java.util.Date();
  }
  public virtual bool getBoolValue()
  {
    return false;
  }
  public virtual void setValue(long idx)
  {
  }
  public virtual void setValue(java.math.BigDecimal idx)
  {
  }
  public virtual void setValue(double idx)
  {
  }
  public virtual void setValue(java.util.Date idx)
  {
  }
  /// <summary>
  /// Only the string overload of setValue has an effect; all other overloads ignore their argument.
  /// </summary>
  public virtual void setValue(String newLabel)
  {
    setCaption(newLabel);
  }
  public virtual void setValue(bool idx)
  {
  }
  public virtual void Clear()
  {
    setCaption("");
  }
  public virtual void setCaption(String text)
  {
    // Unchanged text returns early, avoiding a redundant resize or repaint.
    if (!this.text.Equals(text))
    {
      setText(text);
      if (autoresize)
        resize();
      else
        invalidate();
    }
  }
  public virtual String getCaption()
  {
    return getText();
  }
  /// <summary>
  /// Any nonzero value turns autoresize on and resizes at once; turning it off leaves the current
  /// size in place.
  /// </summary>
  public virtual void setAutoresize(int newautoresize)
  {
    autoresize = newautoresize != 0;
    if (autoresize)
      resize();
  }
  public virtual sbyte getAutoresize()
  {
    return (sbyte) (autoresize ? 1 : 0);
  }
  public virtual void setGXEnabled(int enabled)
  {
    setEnabled(enabled != 0);
  }
  public virtual sbyte getGXEnabled()
  {
    return (sbyte) (isEnabled() ? 1 : 0);
  }
  /// <summary>
  /// Each font change may alter the text extent, so an autoresizing label re-measures after
  /// UIFactory applies it.
  /// </summary>
  public virtual void setFontBold(int NewFontBold)
  {
    UIFactory.setFontBold(this, NewFontBold);
    if (autoresize)
      resize();
  }
  public virtual void setFontItalic(int NewFontItalic)
  {
    UIFactory.setFontItalic(this, NewFontItalic);
    if (autoresize)
      resize();
  }
  public virtual void setFontName(String NewFontName)
  {
    UIFactory.setFontName(this, NewFontName);
    if (autoresize)
      resize();
  }
  public virtual void setFontUnderline(int FontUnderline)
  {
    UIFactory.setFontUnderline(this, FontUnderline);
    if (autoresize)
      resize();
  }
  /// <summary>
  /// No resize follows a strikethrough change, unlike the other font setters.
  /// </summary>
  public virtual void setFontStrikethru(int FontStrikethru)
  {
    UIFactory.setFontStrikethru(this, FontStrikethru);
  }
  public virtual void setFontSize(int NewFontSize)
  {
    UIFactory.setFontSize(this, NewFontSize);
    if (autoresize)
      resize();
  }
  public virtual sbyte getFontItalic()
  {
    return getIFont().getGXItalic();
  }
  public virtual String getFontName()
  {
    return getIFont().getName();
  }
  public virtual sbyte getFontUnderline()
  {
    return getIFont().getGXUnderline();
  }
  public virtual sbyte getFontStrikethru()
  {
    return getIFont().getGXStrikethru();
  }
  public virtual int getFontSize()
  {
    return getIFont().getGXSize();
  }
  public virtual sbyte getFontBold()
  {
    return getIFont().getGXBold();
  }
  public virtual void setVisible1(bool visible)
  {
    base.setVisible(visible);
  }
  public virtual void setGXVisible(int visible)
  {
    setVisible(visible != 0);
  }
  public virtual sbyte getGXVisible()
  {
    return (sbyte) (isVisible() ? 1 : 0);
  }
  public virtual sbyte getBackstyle()
  {
    return (sbyte) (fill ? 1 : 0);
  }
  /// <summary>
  /// Nonzero means filled; a hidden label is not invalidated.
  /// </summary>
  public virtual void setBackstyle(int bs)
  {
    fill = bs != 0;
    if (isVisible())
      invalidate();
  }
  public virtual void paintSunken(com.ms.wfc.ui.Graphics g, com.ms.wfc.ui.Rectangle r)
  {
    // Here width and height serve as the right and bottom coordinates: gray top and left edges,
    // white bottom and right edges.
    g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.GRAY));
    g.drawLine(r.x, r.y, r.width, r.y);
    g.drawLine(r.x, r.y, r.x, r.height);
    g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.WHITE));
    g.drawLine(r.x, r.height, r.width, r.height);
    g.drawLine(r.width, r.y, r.width, r.height);
  }
  public virtual void paintEtched0(com.ms.wfc.ui.Graphics g, com.ms.wfc.ui.Rectangle r, int thickness, com.ms.wfc.ui.Color lineColor)
  {
    if (g != null)
    {
      // Draws thickness/2 rectangles in lineColor, then as many white ones offset by thickness/2;
      // with thickness 2 that is one dark rectangle at (x,y) and one white one at (x+1,y+1), and
      // thickness 1 draws nothing because of integer division.
      int right = r.width - thickness;
      int bottom = r.height - thickness;
      g.setPen(new com.ms.wfc.ui.Pen(lineColor));
      for (int t = 0; t < (thickness / 2); t++)
        g.drawRect(r.x + t, r.y + t, right, bottom);
      g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.WHITE));
      for (int t = 0; t < (thickness / 2); t++)
        g.drawRect(r.x + (thickness / 2) + t, r.y + (thickness / 2) + t, right, bottom);
    }
  }
  public virtual void paintEtched(com.ms.wfc.ui.Graphics g, com.ms.wfc.ui.Rectangle r, int thickness, com.ms.wfc.ui.Color lineColor)
  {
    if (g != null)
    {
      int x1 = r.x;
      int y1 = r.y;
      // Subtracting one keeps the lines on the last pixel inside the rectangle.
      int w = r.width - 1;
      int h = r.height - 1;
      // Dark lines on the outer top and left plus an inner bottom and right, then white lines
      // offset by one pixel, give an engraved groove.
      g.setPen(new com.ms.wfc.ui.Pen(lineColor));
      g.drawLine(x1, y1, x1 + w - 1, y1);
      g.drawLine(x1, y1, x1, y1 + h);
      g.drawLine(x1 + 1, y1 + h - 1, x1 + w, y1 + h - 1);
      g.drawLine(x1 + w - 1, y1, x1 + w - 1, y1 + h + 1);
      g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.WHITE));
      g.drawLine(x1 + 1, y1 + 1, x1 + w, y1 + 1);
      g.drawLine(x1 + 1, y1 + 1, x1 + 1, y1 + h);
      g.drawLine(x1 + w, y1 + 1, x1 + w, y1 + h);
      g.drawLine(x1 + 1, y1 + h, x1 + w + 1, y1 + h);
    }
  }
  public virtual void paintEtchedFilled(com.ms.wfc.ui.Graphics g, com.ms.wfc.ui.Rectangle r)
  {
    if (g != null)
    {
      int x1 = r.x;
      int y1 = r.y;
      int w = r.width - 1;
      int h = r.height - 1;
      // Four-colour bevel: gray outer and black inner top-left edges, white outer and light gray
      // inner bottom-right edges.
      g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.GRAY));
      g.drawLine(x1, y1, x1 + w, y1);
      g.drawLine(x1, y1, x1, y1 + h);
      g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.BLACK));
      g.drawLine(x1 + 1, y1 + 1, x1 + w - 1, y1 + 1);
      g.drawLine(x1 + 1, y1 + 1, x1 + 1, y1 + h - 1);
      g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.WHITE));
      g.drawLine(x1, y1 + h, x1 + w, y1 + h);
      g.drawLine(x1 + w, y1, x1 + w, y1 + h + 1);
      g.setPen(new com.ms.wfc.ui.Pen(com.ms.wfc.ui.Color.LIGHTGRAY));
      g.drawLine(x1 + w - 1, y1 + 1, x1 + w - 1, y1 + h - 1);
      g.drawLine(x1 + 1, y1 + h - 1, x1 + w - 1, y1 + h - 1);
    }
  }
  private void paintFlat(com.ms.wfc.ui.Graphics g, com.ms.wfc.ui.Rectangle r, int thickness)
  {
    if (g != null)
    {
      int x1 = r.x;
      int y1 = r.y;
      int w = r.width - 1;
      int h = r.height - 1;
      // Each edge uses its own colour; the pen is only replaced when the opposite edge's colour
      // differs.
      g.setPen(new com.ms.wfc.ui.Pen(this.topColor));
      g.drawLine(x1, y1, x1 + w, y1);
      if (!this.topColor.Equals(this.bottomColor))
        g.setPen(new com.ms.wfc.ui.Pen(this.bottomColor));
      g.drawLine(x1, y1 + h, x1 + w, y1 + h);
      g.setPen(new com.ms.wfc.ui.Pen(this.leftColor));
      g.drawLine(x1, y1, x1, y1 + h);
      if (!this.leftColor.Equals(this.rightColor))
        g.setPen(new com.ms.wfc.ui.Pen(this.rightColor));
      g.drawLine(x1 + w, y1, x1 + w, y1 + h);
    }
  }
  /// <summary>
  /// Greedy wrap on whitespace tokens: a word joins the current line only if the width so far plus
  /// its width, with a leading space, stays strictly below width; otherwise the line is closed with
  /// a newline.
  /// </summary>
  private String wordWrap(com.ms.wfc.ui.Graphics g, String text, com.ms.wfc.ui.Font font, int width)
  {
    String acc = "";
    String line = "";
    java.util.StringTokenizer tk = new java.util.StringTokenizer(text);
    int size = 0;
    while (tk.hasMoreTokens())
    {
      String word = tk.nextToken();
      String lword = word;
      if (line.Length != 0)
        lword = " " + lword;
      // E.g. width 100, "aa" at 30 and " bb" at 35 give 65 and join; " cc" at 35 reaches exactly
      // 100 and starts a new line, giving "aa bb\ncc".
      if (size + g.getTextSize(lword).x < width)
      {
        size += g.getTextSize(lword).x;
        line = (line + lword);
        continue;
      }
      // A first word that is already too wide closes an empty line, so the result starts with a
      // newline; an overlong word still stays whole on its own line.
      acc += (line + "\n");
      size = g.getTextSize(word).x;
      line = word;
    }
    acc += line;
    return acc;
  }
  public override int getIBackground()
  {
    // Colours are exchanged as packed RGB ints and wrapped in WFC Color objects on the way in.
    return this.getBackColor().getRGB();
  }
  public override int getIForeground()
  {
    return this.getForeColor().getRGB();
  }
  public override void setIBackground(int rgb)
  {
    this.setBackColor(new com.ms.wfc.ui.Color(rgb));
  }
  public override void setIForeground(int rgb)
  {
    this.setForeColor(new com.ms.wfc.ui.Color(rgb));
  }
  public virtual void setTag(String value)
  {
    p_Tag = value;
  }
  public virtual String getTag()
  {
    return p_Tag;
  }
  public virtual String getGXCursor()
  {
    return gxCursor;
  }
  public virtual void setGXCursor(String gxCursor)
  {
    this.gxCursor = gxCursor;
  }
  public override Object getUIPeer()
  {
    return this;
  }
  public virtual void addActionListener(IActionListener l)
  {
  }
  public virtual bool isValid()
  {
    return true;
  }
  public virtual String getText()
  {
    return text;
  }
  /// <summary>
  /// Only the field is written here; setCaption is the path that also resizes or repaints.
  /// </summary>
  public virtual void setText(String text)
  {
    this.text = text;
  }
  public virtual void setHelpId(String helpId)
  {
    this.helpId = helpId;
  }
  public virtual String getHelpId()
  {
    return helpId;
  }
}
}
