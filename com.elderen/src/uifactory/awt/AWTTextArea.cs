/*
 * Adapts an AWT TextArea to ITextArea by translating colours, fonts, focus and listener
 * registration between the toolkit-neutral types and AWT. The control registers itself as its own
 * TextListener and forwards user edits to ITextChangedListeners. setText and textValueChanged
 * share the inSetText flag so that a change made in code is not reported. Key, focus, mouse and GX
 * key listeners go to adapter objects created on first use. Many editing and decoration calls are
 * accepted and ignored.
 */
namespace com.elderen.uifactory.awt
{
	using System;
	using EldeRen.Application;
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
	using System.Collections.Specialized;
	using com.elderen.ui;
	using java.awt.@event;
	using com.elderen.uifactory;

	public class AWTTextArea : java.awt.TextArea, ITextArea, TextListener
	{

		bool focusTraversable = true;
		AWTFocusListener FocusListener = null;
		AWTKeyListener KeyListener = null;
		AWTMouseListener MouseListener = null;
		AWTGXKeyListener GXKeyListener = null;
		private java.util.Vector onTextChangedListeners = new java.util.Vector();
		private bool inSetText = false;

		public AWTTextArea(String s, int a, int b, int c, GXPanel p) : base(s, a, b, c) {
			// Without this registration, textValueChanged would never run and text-changed
			// listeners would never be called.
			base.addTextListener(this);
		}
		private int width;
		private int isPassword = 0;

		public virtual void selectAllLeft() {
			selectAll();
		}

		public override bool isFocusTraversable() {
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable) {
			this.focusTraversable = focusTraversable;
		}

		public virtual void setBorderType(int type) {
		}

		public virtual bool isEventSource(object source) {
			return (source == this ? (sbyte) 1 : (sbyte) 0) != 0;
		}

		public virtual void setGXWidth(int width) {
		}

		public virtual object getUIPeer() {
			return this;
		}

		public virtual void setScrollbars(int x, int y, int w, int h) {
		}

		public override void setText(String s) {
			// A null argument compares as empty, so setText(null) on an empty area sets no flag.
			inSetText = !String.Equals(s == null ? "" : s, getText());
			base.setText(s);
		}

		public virtual bool isFocusOwner() {
			java.awt.Frame fr = GXutil.getFrame(this);
			// Returns false when the control is in no frame or when another component holds focus.
			return (fr == null || fr.getFocusOwner() != this) ? false : true;
		}

		public virtual void deselectAll() {
			this.setSelectionEnd(0);
		}

		public virtual int getParentIBackground() {
			// int.MaxValue stands for no parent. setIBackground ignores that value, so passing it
			// back leaves the colour unchanged.
			return (this.getParent() != null) ? this.getParent().getBackground().getRGB() : int.MaxValue;
		}

		public virtual int getIBackground() {
			return this.getBackground().getRGB();
		}

		public virtual int getIForeground() {
			return this.getForeground().getRGB();
		}

		public virtual void setIBackground(int c) {
			if (c != int.MaxValue) this.setBackground(new java.awt.Color(c));
		}

		public virtual void setIForeground(int c) {
			// new Color(int) reads only the low 24 bits as RGB, so the alpha byte from getRGB is
			// dropped.
			this.setForeground(new java.awt.Color(c));
		}

		public virtual IFont getIFont() {
			// Wraps the current AWT font in a new AWTFont on each call.
			return new AWTFont(this.getFont());
		}

		public virtual void setIFont(IFont f) {
			this.setFont((java.awt.Font) f.getUIPeer());
		}

		public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h) {
			java.awt.Graphics gr = (java.awt.Graphics) graphics.getUIPeer();
			// Draws the whole text on one line with y as the baseline; w and h are not used.
			gr.drawString(this.getText(), x, y);
		}

		public virtual void setTooltip(String tooltip) {
		}

		public virtual String getTooltip() {
			return "";
		}

		private AWTFocusListener getFocusListener() {
			// Each adapter is created on the first add or remove and reused for every later call.
			if (FocusListener == null) FocusListener = new AWTFocusListener(this);
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l) {
			this.getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l) {
			this.getFocusListener().addListener(l);
		}

		private AWTKeyListener getKeyListener() {
			if (KeyListener == null) KeyListener = new AWTKeyListener(this);
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l) {
			this.getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l) {
			this.getKeyListener().addListener(l);
		}

		private AWTMouseListener getMouseListener() {
			if (MouseListener == null) MouseListener = new AWTMouseListener(this);
			return MouseListener;
		}

		public virtual void removeMouseListener(IMouseListener l) {
			this.getMouseListener().removeListener(l);
		}

		public virtual void addMouseListener(IMouseListener l) {
			this.getMouseListener().addListener(l);
		}

		public virtual void addActionListener(IActionListener actionListener) {
		}

		public virtual void parentUpdate() {
		}

		public virtual void toUpperCase(IKeyEvent e) {
			KeyEvent ke = (KeyEvent) e.getUIPeer();
			// Rewrites the character in the underlying AWT KeyEvent so the area receives the
			// uppercase letter. An event that is already consumed is left alone.
			if (!ke.isConsumed()) ke.setKeyChar(java.lang.Character.toUpperCase(e.getKeyChar()));
		}


		private AWTGXKeyListener getGXKeyListener() {
			if (GXKeyListener == null) GXKeyListener = new AWTGXKeyListener(this);
			return GXKeyListener;
		}

		public virtual void removeGXKeyListener(IGXKeyListener l) {
			this.getGXKeyListener().removeListener(l);
		}

		public virtual void addGXKeyListener(IGXKeyListener l) {
			this.getGXKeyListener().addListener(l);
		}


		public virtual void textValueChanged(TextEvent @event) {
			// The first text event after setText is swallowed. setText sets the flag only when the
			// text changes, so that an event fires to clear it.
			if (inSetText) inSetText = false;
			else {
				object Source = @event.getSource();
				java.util.Enumeration ite = onTextChangedListeners.elements();
				while (ite.hasMoreElements()) ((ITextChangedListener) ite.nextElement()).onTextChanged(Source);
			}
		}

		public virtual void addTextChangedListener(ITextChangedListener listener) {
			// Listeners are called in the order they were added, and adding one twice makes it run
			// twice.
			onTextChangedListeners.addElement((object)listener);
		}

		public virtual void removeTextChangedListener(ITextChangedListener listener)
		{
			// Removes only the first occurrence of the listener.
			onTextChangedListeners.removeElement(listener);
		}

		public virtual void setAlignment(int alignment)
		{
		}

		public virtual int getTopMargin()
		{
			return 0;
		}

		public virtual int getBottomMargin()
		{
			return 0;
		}

		public virtual int getLeftMargin()
		{
			return 0;
		}

		public virtual void setColWidth(int width) {
			this.width = width;
		}

		// Opciones del editbox
		public virtual void doCut() {
		}

		public virtual void doCopy() {
		}

		public virtual void doPaste() {
		}

		public virtual void doSelectAll() {
			selectAll();
		}

		public virtual void doDelete() {
		}



		public virtual void setIsPassword(int password) {
			// The value is only stored and read back. Unlike AWTTextField, it does not mask the
			// text.
			this.isPassword = password;
		}

		public virtual sbyte getIsPassword() {
			return (sbyte)isPassword;
		}

		public virtual void setIMEMode(int imeMode)
		{
		}


		public virtual IPopupMenu getPopupMenu() {
			return null;
		}

		public virtual void suggestListBoxSetValue(com.elderen.internet.StringCollection dscs)
		{
		}

		public virtual void dispose()
		{
		}

		public virtual void suggestListBoxSetValue(GxStringCollection dscs)
		{
		}

		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public override Object MemberwiseClone()
		{
			object o = base.MemberwiseClone();
			return o;
		}
	}

}
