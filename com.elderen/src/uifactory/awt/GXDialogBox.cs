/*
 * Shows a one- or two-button message dialog centred on its owner frame and records which button
 * closed it. result is set to 1 by the first button and 2 by the second, and stays 0 until a
 * button sets it. The constructor normally does not return until the dialog closes. In normal mode
 * the modal setVisible blocks; during reorganisation the thread waits on inReorgLock. Clicks go
 * through but1Listener and but2Listener and the Enter key through keyL. Each sets result, then
 * calls closeDialog, which hides, disposes and wakes the waiting thread.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.awt;
using java.util;
using java.awt.@event;
namespace com.elderen.uifactory.awt
{
	public class GXDialogBox : Dialog
	{
		[JavaFlags(4)]
		public Label label;
		[JavaFlags(4)]
		public Button but1;
		[JavaFlags(4)]
		public Button but2;
		/// <summary>
		/// Read through getResult once the constructor has returned.
		/// </summary>
		[JavaFlags(4)]
		public int result;
		/// <summary>
		/// Set only in reorganisation mode; closeDialog notifies it only when it is non-null.
		/// </summary>
		private object inReorgLock;
		public GXDialogBox(Frame frame, string title, string text, string but1_label, string but2_label, int defaultv) : base(frame, true)
		{
			but1 = null;
			but2 = null;
			setResizable(false);
			Panel panel = new Panel();
			((global::java.awt.Container)panel).setLayout(new FlowLayout(1, 5, 5));
			label = new Label(text);
			((global::java.awt.Container)panel).add(label);
			// North and South are BorderLayout regions, the default layout of a Dialog.
			this.add("North", panel);
			Panel panel2 = new Panel();
			((global::java.awt.Container)panel2).setLayout(new FlowLayout(1, 5, 5));
			// A null label leaves that button out, and its field stays null.
			if (but1_label != null)
			{
				((global::java.awt.Container)panel2).add(but1 = new Button(but1_label));
				but1.addActionListener(new GXDialogBox.but1Listener(this));
				((global::java.awt.Component)but1).addKeyListener(new GXDialogBox.keyL(this));
			}
			if (but2_label != null)
			{
				((global::java.awt.Container)panel2).add(but2 = new Button(but2_label));
				but2.addActionListener(new GXDialogBox.but2Listener(this));
				((global::java.awt.Component)but2).addKeyListener(new GXDialogBox.keyL(this));
			}
			this.add("South", panel2);
			// pack sizes the dialog before its size is read for centring.
			this.pack();
			Dimension size = this.getSize();
			Dimension size2 = ((global::java.awt.Component)frame).getSize();
			// Centres the dialog on the frame. For example, a frame at (100, 50) sized 800x600 and
			// a dialog sized 200x100 give (100 + 300, 50 + 250) = (400, 300).
			this.setLocation(((global::java.awt.Component)frame).getLocation().x + (size2.width - size.width) / 2, ((global::java.awt.Component)frame).getLocation().y + (size2.height - size.height) / 2);
			// During reorganisation the dialog is shown non-modal and the calling thread waits on
			// a private lock until closeDialog notifies it, so AWT events can still reach the
			// buttons. The lock is made and held before the dialog shows, so a button pressed at
			// once waits for the wait to begin and its notification is not lost.
			if (ApplicationContext.getInstance().getReorganization())
			{
				base.setModal(false);
				this.inReorgLock = new object();
				lock (this.inReorgLock)
				{
					this.setVisible(true);
					try
					{
						// wait releases the lock while it waits. An interrupt ends the wait, and
						// the constructor then returns even though no button was pressed.
						ObjectImpl.wait(this.inReorgLock);
					}
					catch (global::java.lang.InterruptedException)
					{
					}
				}
				return;
			}
			// Modal show: it blocks this thread until the dialog is hidden.
			this.setVisible(true);
		}
		public virtual int getResult()
		{
			return result;
		}
		public virtual void closeDialog()
		{
			// Any exception from hiding, disposing or notifying is swallowed, so the button
			// handlers never see one.
			try
			{
				this.hide();
				this.dispose();
				if (this.inReorgLock != null)
				{
					// notify must be called while holding the same lock the constructor waits on.
					lock (this.inReorgLock)
					{
						ObjectImpl.notify(this.inReorgLock);
					}
				}
			}
			catch (System.Exception)
			{
			}
		}
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(32), InnerAttribute]
		public class keyL : KeyAdapter
		{
			[JavaFlags(32770), EditorBrowsable(EditorBrowsableState.Never)]
			private GXDialogBox dialog;
			public override void keyPressed(KeyEvent e)
			{
				// Key code 10 is Enter. Enter on the first button gives 1, and from any other
				// source gives 2; the event is consumed before the dialog closes.
				if (e.getKeyCode() == 10)
				{
					if (((EventObject)e).getSource() == (object)this.dialog.but1)
					{
						this.dialog.result = 1;
					}
					else
					{
						this.dialog.result = 2;
					}
					((InputEvent)e).consume();
					this.dialog.closeDialog();
				}
			}
			[JavaFlags(0)]
			public keyL(GXDialogBox owner)
			{
				this.dialog = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
			public override System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
		[JavaFlags(32), InnerAttribute, JavaInterfaces("1;java/awt/event/ActionListener;")]
		public class but1Listener : java.awt.@event.ActionListener
		{
			[JavaFlags(32770), EditorBrowsable(EditorBrowsableState.Never)]
			private GXDialogBox dialog;
			public virtual void actionPerformed(ActionEvent e)
			{
				// result is set before closeDialog, so it is already in place when the waiting
				// constructor resumes.
				this.dialog.result = 1;
				this.dialog.closeDialog();
			}
			[JavaFlags(0)]
			public but1Listener(GXDialogBox owner)
			{
				this.dialog = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
		[JavaInterfaces("1;java/awt/event/ActionListener;"), InnerAttribute, JavaFlags(32)]
		public class but2Listener : java.awt.@event.ActionListener
		{
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32770)]
			private GXDialogBox dialog;
			public virtual void actionPerformed(ActionEvent e)
			{
				this.dialog.result = 2;
				this.dialog.closeDialog();
			}
			[JavaFlags(0)]
			public but2Listener(GXDialogBox owner)
			{
				this.dialog = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
