/*
 * Wraps java.awt.List as an IList and acts as its own AWT ItemListener, passing each item change
 * on to the IItemListener objects it holds. Focus, key and mouse adapters are created only on
 * first use and attach themselves to this list.
 */
using System;
using System.Collections;
using com.ms.vjsharp.lang;
using java.awt;
using java.awt.@event;
using java.util;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.awt
{
	public class AWTList : java.awt.List ,IList, java.awt.@event.ItemListener 
	{
		private bool focusTraversable;
		public IFont font;
		private AWTFocusListener FocusListener;
		private AWTKeyListener KeyListener;
		private AWTMouseListener MouseListener;
		public java.util.Vector itemList;
		private String tooltip;
	
		/// <summary>  
		/// Construct a new, empty choice list.
		/// </summary>
		public AWTList() {
			focusTraversable = true;
			itemList = new java.util.Vector();
			// Registers this object with AWT; itemStateChanged below receives item changes only
			// because of this call.
			this.addItemListener(this);
		}
		
		//unused
		public virtual void setSorted(bool sorted) {
		}
	
		/// <summary>
		/// Starts true in the constructor; setFocusTraversable can turn it off.
		/// </summary>
		public override bool isFocusTraversable() {
			return focusTraversable;
		}
		
		public virtual void setFocusTraversable(bool focusTraversable) {
			this.focusTraversable = focusTraversable;
		}
	
		/// <summary>
		/// replaceItem takes the text first and the index second, which is the reverse of this
		/// method's parameters.
		/// </summary>
		public virtual void changeItemAt(int item, String description) {
            replaceItem(description, item);
		}
	
		public virtual bool isEventSource(object source) {
			return (source == this);
		}
	
		public virtual object getUIPeer() {
			return this;
		}
		
		public virtual void removeItem(int index) {
            remove(index);
		}
		
		/// <summary>
		/// Inserts at idx through AWT's addItem(String, int) overload.
		/// </summary>
		public virtual void insertItemAt(int idx, String description) {
			this.addItem(description, idx);
		}
	
		/// <summary>
		/// With no parent, this returns Int32.MaxValue, the same value AWTGXRectangle treats as no
		/// fill color.
		/// </summary>
		public virtual int getParentIBackground() {
			if (this.getParent() != null)
				return this.getParent().getBackground().getRGB();
			else
				return Int32.MaxValue;
		}

		public virtual int getIBackground() {
			return this.getBackground().getRGB();
		}

		public virtual int getIForeground() {
			return this.getForeground().getRGB();
		}
	
		public virtual void setIBackground(int c) {
			this.setBackground(new Color(c));
		}
	
		public virtual void setIForeground(int c) {
			this.setForeground(new Color(c));
		}
	
		public virtual IFont getIFont() {
			return font;
		}
	
		/// <summary>
		/// f must be non-null and its peer must be a java.awt.Font.
		/// </summary>
		public virtual void setIFont(IFont f) {
			font = f;
			this.setFont((Font)f.getUIPeer());


		}
		
		/// <summary>
		/// Created on first request. The AWTKeyListener constructor shown here registers itself on
		/// the component, so even a remove call attaches an AWT listener.
		/// </summary>
		private AWTFocusListener getFocusListener() {
			if (FocusListener == null)
				FocusListener = new AWTFocusListener(this);
			return FocusListener;
		}
		
		public virtual void removeFocusListener(IFocusListener l) {
			getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l) {
			getFocusListener().addListener(l);
		}

		private AWTKeyListener getKeyListener() {
			if (KeyListener == null)
				KeyListener = new AWTKeyListener(this);
			return KeyListener;
		}
		
		public virtual void removeKeyListener(IKeyListener l) {
			getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l) {
			getKeyListener().addListener(l);
		}
		
		private AWTMouseListener getMouseListener() {
			if (MouseListener == null)
				MouseListener = new AWTMouseListener(this);
			return MouseListener;
		}
		
		public virtual void removeMouseListener(IMouseListener l) {
			getMouseListener().removeListener(l);
		}

		public virtual void addMouseListener(IMouseListener l) {
			getMouseListener().addListener(l);
		}

		/// <summary>
		/// This overload takes IItemListener and stores it in itemList; AWT's own
		/// addItemListener(ItemListener) is a separate method.
		/// </summary>
		public virtual void addItemListener(IItemListener itemListener) {
			itemList.addElement(itemListener);
		}
	
		/// <summary>
		/// Each registered listener gets its own new AWTItemEvent carrying the AWT event's source.
		/// </summary>
		public virtual void itemStateChanged(java.awt.@event.ItemEvent fe) {
			java.util.Enumeration l = itemList.elements();
			while (l.hasMoreElements())
				((IItemListener) l.nextElement()).itemStateChanged(
					new AWTItemEvent((Object) ((EventObject)fe).getSource()));
		}
	
		/// <summary>
		/// The tooltip text is only stored and returned here.
		/// </summary>
		public virtual void setTooltip(String tooltip) {
			this.tooltip = tooltip;
		}
	
		public virtual String getTooltip() {
			return tooltip;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public  override Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
