/*
 * Draws a bitmap into a rectangle the caller gives, as a cell image for an ISubfileImage. It keeps
 * the image, colours, font and tag, but it does not lay itself out or show itself. setBitmap loads
 * the image through AWTUIFactory.getImage and drawValue paints it later, so setBitmap must come
 * first for anything to appear. Calls for visibility, enabling, focus and listeners are accepted
 * and ignored, and the matching queries return fixed answers.
 */
namespace com.elderen.uifactory.awt
{
	using System;
	using EldeRen.Application;
	using System.ComponentModel;
	using com.elderen.db.driver;
	using System.Windows.Forms;
	using EldeRen.Data;
	using EldeRen.Data.NTier;
	using EldeRen.Data.NTier.ADO;
	using EldeRen.XML;
	using EldeRen.Configuration;
	using EldeRen.Utils;
	using com.elderen;
	using Object = System.Object;
	using System.Web.Services.Protocols;
	using System.Runtime.CompilerServices;

	public class AWTSubfileImage : java.awt.Component, ISubfileImage
	{
		public int x;
		public int y;
		public int w;
		public int h;
				/// <summary>
				/// Both colours start at int.MaxValue until a setter runs; AWTTextArea uses the
				/// same value for a missing parent colour and skips it in setIBackground.
				/// </summary>
				private int background = int.MaxValue;
				private int foreground = int.MaxValue;
				private IFont font = new AWTFont(new java.awt.Font("Arial",10,10));
				private java.awt.Image img;
				private String p_Tag = "";
				private String imageFile;
				private int width;
		public AWTSubfileImage() {
		}
		public virtual void setFocusTraversable(Boolean focusTraversable) {
		}

		public virtual void setBitmap(String imageFile) {
			// Loads only when the name is non-empty and differs from the stored one, so repeating
			// a name reuses the image. An empty name keeps the previous image but still replaces
			// the stored name below.
			if (imageFile.Length != 0 && !imageFile.Equals(this.imageFile)) img = AWTUIFactory.getImage(imageFile, this);
			this.imageFile = imageFile;
		}

		public virtual String getBitmap() {
			return imageFile;
		}

		public virtual Object getUIPeer() {
			return this;
		}

		public override void validate() {
		}

		public override void repaint() {
		}

		public override void setVisible(Boolean visible) {
		}

		public virtual void addKeyListener(IKeyListener listener) {
		}

		public override void setEnabled(Boolean enabled) {
		}
		public virtual Boolean isEventSource(Object source) {
			return (source == this ? (byte) 1 : (byte) 0) != 0;
		}

		public override void requestFocus() {
		}


		public override Boolean isFocusTraversable() {
			return false;
		}


		public override Boolean isVisible() {
			return true;
		}

		public override Boolean isEnabled() {
			return true;
		}

		public virtual void addFocusListener(IFocusListener l) {
		}

		public virtual void setGXVisible(int visible) {
			// This routes to setVisible, which does nothing here, and isVisible always answers
			// true, so getGXVisible returns 1 whatever value is passed.
			this.setVisible(visible != 0 ? true : false);
		}

		public virtual sbyte getGXVisible() {
			return (sbyte)(!isVisible() ? 0 : 1);
		}

		public virtual void addMouseListener(IMouseListener l) {
		}

		public virtual void setTag(String value) {
			p_Tag = value;
		}

		public virtual String getTag() {
			return p_Tag;
		}


		public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h) {
			java.awt.Graphics gr = (java.awt.Graphics) graphics.getUIPeer();
			// The image is scaled to fill w by h, with this component as the observer while it
			// loads. img stays unset until setBitmap loads one.
			gr.drawImage(img, x, y, w, h, this);
		}

		public virtual int getTopMargin() {
			return 0;
		}

		public virtual int getBottomMargin() {
			return 0;
		}

		public virtual int getLeftMargin() {
			return 0;
		}

		public virtual void setColWidth(int width) {
			this.width = width;
		}

		public virtual void parentUpdate() {
		}
		public virtual int getParentIBackground() {
			// Returns this cell's own background; no parent is consulted.
			return background;
		}
		public virtual int getIForeground() {
			return foreground;
		}
		public virtual void setIForeground(int rgb) {
			foreground = rgb;
		}
		public virtual void setIFont(IFont font) {
			this.font = font;
		}
		public virtual IFont getIFont() {
			return font;
		}
		public virtual int getIBackground() {
			return background;
		}
		public virtual void setIBackground(int rgb) {

			background = rgb;
		}
		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public override Object MemberwiseClone() {
			object o = base.MemberwiseClone();
			return o;
		}
	}

}
