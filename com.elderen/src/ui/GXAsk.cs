/*
 * Builds and runs a modal prompt dialog: one labelled field per GXAskObject, an optional
 * output-destination combo, and OK and Cancel buttons. setInputs measures the form and configures
 * the frame. show then runs run(), either on the calling thread or on a new one, and in the
 * non-native case with events on a new thread the caller waits on this object's monitor until
 * cleanup releases it. run lays out, builds the controls and focus list, paints, and queues focus
 * for the first control. OK, Cancel, Enter, Escape and window close all end in cleanup, which
 * records the result and disposes the frame.
 */
using System;
using System.ComponentModel;

using java.util;
using System.Runtime.CompilerServices;
using com.elderen.xml;
using com.elderen.uifactory;
using com.elderen.db;
using com.elderen.reports;
using com.elderen.ui;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util.zip;
using System.Threading;

using String = System.String;
using Object = System.Object;
using Double = java.lang.Double;
using Boolean = java.lang.Boolean;
using Integer = java.lang.Integer;
using Number = java.lang.Number;
using StringBuffer = System.Text.StringBuilder;
using java.lang;

namespace com.elderen.ui
{
	public class GXAsk : Runnable, IKeyListener, IWindowListener, IActionListener
	{
		private static IFont defaultButtonFont;
		private static IFont defaultTextFont;
		private static IFont defaultEditFont;
		private static int defaultTextFontHeight;
		private static int defaultEditFontHeight;
		private static int defaultTextFontWidth;
		private static int defaultEditFontWidth;
		private static int highestFontHeight;

		/// <summary>
		/// The fonts of the prompts, fields and buttons and the sizes all layout arithmetic below
		/// multiplies by.
		/// </summary>
		static GXAsk()
		{
			defaultTextFont = getdefaultTextFont();
			defaultEditFont = getdefaultEditFont();
			defaultButtonFont = UIFactory.getFont("MS Sans Serif", 0, 8);
			defaultTextFontHeight = UIFactory.getFontHeight(defaultTextFont);
			defaultEditFontHeight = UIFactory.getFontHeight(defaultEditFont);
			defaultTextFontWidth = UIFactory.getFontWidth(defaultTextFont);
			defaultEditFontWidth = UIFactory.getFontWidth(defaultEditFont);
			highestFontHeight = System.Math.Max(defaultTextFontHeight, defaultEditFontHeight);
		}

		//Constantes que Modifican el aspecto de la ventana con las inputs
		private const int buttonWidth = 73;
		private const int buttonHeight = 23;
		private const int rightMargin = 30;
		private const int topMargin = 40;
		private const int leftMargin = 30;
		private const int bottomMargin = 60;
		private const int hgap = 30;
		private const int vgap = 15;

		/// <summary>
		/// Captions are fetched from the client message table for each dialog instance;
		/// printOutputText labels the destination row and the other three become its combo items.
		/// </summary>
		String printOutputText = Application.getClientMessages().getMessage("GXM_reportdest");
		String printOutputPrinter = Application.getClientMessages().getMessage("GXM_reportdest_printer"); 
		String printOutputScreen = Application.getClientMessages().getMessage("GXM_reportdest_screen");   
		String printOutputFile = Application.getClientMessages().getMessage("GXM_reportdest_file");   

		//Attributes
		private IFrame m_Frame;
		private IPanel m_Panel;

		[JavaFlags(4)]
		public IGXButton bok;
		private IGXButton bcancel;	

		[JavaFlags(4)]
		public FocusManager focusManager;
		[JavaFlags(4)]
		public IFocusableControl[] focusList;

		/// <summary>
		/// thread runs run() when the toolkit is not natively modal; threadSuspended is the flag
		/// the calling thread waits on in show and that cleanup flips.
		/// </summary>
		private java.lang.Thread thread;
		private java.lang.Thread parentThread;
		private bool threadSuspended = false;
		/// <summary>
		/// outputValue stays null unless the print combo exists and the dialog closes through a
		/// button or Enter.
		/// </summary>
		private bool confirmed;
		private String title;
		private String outputValue;
		private bool printDialog;
		[JavaFlags(4)]
		public GXAskObject[] inputs;
		private GXPanel gxPanel;
		private int formHeight;
		private int formWidth;
		private int leftColumnWidth;
		private int rightColumnWidth;
		private GXComboBox comboPrint;
		private GUIObjectString GUIPrint;
		private int printTextLength;

		/// <summary>
		/// Creates the frame, raw panel and GXPanel wrapper, all listening for keys, but lays out
		/// nothing; setInputs and then show must follow, as the three-argument constructor does.
		/// </summary>
		public GXAsk( String title, bool printDialog)
		{
			m_Frame = UIFactory.getFrame(isModal());
			m_Frame.addKeyListener(this);
			m_Panel = UIFactory.getPanel();
			if (UIFactory.isSWT())
				((IInitializable)m_Panel).initialize(m_Frame.getUIPeer());
			m_Panel.addKeyListener(this);
			gxPanel = new GXPanel(m_Panel);
			gxPanel.addKeyListener(this);
			this.parentThread = java.lang.Thread.currentThread();
			this.title = title;
			this.printDialog = printDialog;
		}
		public GXAsk(String title, bool printDialog, GXAskObject[] inputs) :this(title, printDialog)
		{
			setInputs(inputs);
			this.show();
		}
		/// <summary>
		/// addPrintDialog must come before show because screen and setFocusManager place GUIPrint;
		/// setDimensions fills the column widths and form size that reLayout and screen read.
		/// </summary>
		public virtual void setInputs(GXAskObject[] inputs)
		{
			this.inputs = inputs;
			addPrintDialog();
			setDimensions();
			m_Frame.setModal(isModal());
			m_Frame.setTitle(title);
			if(!UIFactory.isSWT())
				m_Frame.add(m_Panel, java.awt.BorderLayout.CENTER);
			m_Frame.addWindowListener(this);
			m_Frame.setIBackground(UIFactory.getColor(15));
			m_Panel.setIBackground(UIFactory.getColor(15));
			m_Frame.setIForeground(UIFactory.getColor(6));
			m_Panel.setIForeground(UIFactory.getColor(6));
			gxPanel.refreshFrame();
		}
		/// <summary>
		/// With native modality run executes on the caller's thread; otherwise it goes to a new
		/// thread. If the toolkit is not natively modal and events arrive on a new thread, the
		/// caller then blocks until cleanup clears threadSuspended, so getConfirmed and getOutput
		/// already hold the result when this returns.
		/// </summary>
		public virtual void show()
		{
			if (isModal() && UIFactory.isNativeModal())
				run();
			else
			{
				thread = new java.lang.Thread(this);
				thread.start();
			}
			if (isModal() && !UIFactory.isNativeModal())
			{
				if(UIFactory.isEventsNewThread())
				{
					threadSuspended = true;
					try
					{
						lock (this)
						{
							while(threadSuspended)
								com.ms.vjsharp.lang.ObjectImpl.wait(this);
						}
					}
					catch (java.lang.InterruptedException ie)
					{
						java.lang.System.err.println("interrupted");
					}
				}
			}
		}
		public virtual GXPanel getGXPanel()
		{
			return gxPanel;
		}
		/// <summary>
		/// The focus list is built after screen because it needs the bok and bcancel buttons that
		/// screen creates.
		/// </summary>
		public virtual void run()
		{
			reLayout();
			screen();
			setFocusManager();
			paintFirstTime();
			if (isModal())
				m_Frame.showModal();
		}
		private void reLayout()
		{
			m_Panel.setBounds(0,0,getFrmWidth(),getFrmHeight());
			m_Frame.setSizeAndPosition(0, 0, getFrmWidth(), getFrmHeight(),null);
		}
		/// <summary>
		/// Focus order is every input in turn, then the print combo if present, then OK and Cancel;
		/// e.g. three inputs with a print dialog give 3+1+2 = 6 slots. Each input is moved onto
		/// gxPanel and given this key listener so Enter and Escape reach keyPressed.
		/// </summary>
		private void setFocusManager()
		{
			int i;
			int count = inputs.Length + (printDialog ? 1 : 0) + 2;
			this.focusList = new IFocusableControl[count];
			for (i = 0; i < inputs.Length; i++)
			{
				inputs[i].getGUIObject().setPanel(gxPanel);
				inputs[i].getGUIObject().getIComponent().addKeyListener(this);
				focusList[i] = inputs[i].getGUIObject();
			}
			if (printDialog)
			{
				focusList[i++] = GUIPrint;
			}
			focusList[i++] = bok;
			focusList[i++] = bcancel;
			this.focusManager = new FocusManager(focusList);
		}
		public virtual String getOutput()
		{
			return outputValue;
		}
		public virtual bool getConfirmed()
		{
			return confirmed;
		}
		/// <summary>
		/// The screen, printer and file items are keyed SCR, PRN and FIL; the combo gets this key
		/// listener so Enter and Escape also work from it.
		/// </summary>
		private void addPrintDialog()
		{
			if (!printDialog)
				return;
			printTextLength = ((printOutputPrinter.Length <= printOutputScreen.Length) ? printOutputScreen.Length : printOutputPrinter.Length);
			comboPrint = new GXComboBox(gxPanel);
			comboPrint.addItem("SCR",printOutputScreen);
			comboPrint.addItem("PRN",printOutputPrinter);
			comboPrint.addItem("FIL",printOutputFile);
			comboPrint.getIComponent().setIFont(defaultEditFont);
			GUIPrint = new GUIObjectString(comboPrint);
			GUIPrint.getIComponent().addKeyListener(this);
		}
		/// <summary>
		/// Each input row adds vgap plus the taller font height, and the two columns are at least
		/// buttonWidth wide. E.g. two inputs with 10-character prompts and field length 8, text
		/// width 7, edit width 8 and height 16: formHeight is 62, the left column is max(73,70)=73,
		/// the right max(73,72)=73, and formWidth is 176, giving a 236 by 162 panel. The print row
		/// adds four more height and makes the right column at least 50.
		/// </summary>
		private void setDimensions()
		{
			int width;
			int height;
			leftColumnWidth = buttonWidth;
			rightColumnWidth = buttonWidth;
			for(int i = 0; i < inputs.Length; i++)
			{
				formHeight = formHeight + vgap + highestFontHeight;				
				width = inputs[i].getText().Length * defaultTextFontWidth;
				height = defaultEditFontWidth * (inputs[i].getLength() + 1);
				if (height > rightColumnWidth)
					rightColumnWidth = height;
				if (width > leftColumnWidth)
					leftColumnWidth = width;
			}
			if (printDialog)
			{
				formHeight = formHeight + vgap + (highestFontHeight + 4);
				width = printOutputText.Length * defaultEditFontWidth;
				height = 50;
				if (height > rightColumnWidth)
					rightColumnWidth = height;
				if (width > leftColumnWidth)
					leftColumnWidth = width;
			}
			formWidth =  leftColumnWidth + hgap + rightColumnWidth;
			if(UIFactory.isSWT())
			{
				formWidth = formWidth + 50;
			}
			gxPanel.setLayout(bottomMargin + formWidth, 100 + formHeight);
		}
		
		/// <summary>
		/// Rows start at topMargin and advance by the taller font height plus vgap. Labels sit at
		/// leftMargin and fields after the left column and hgap; OK is centred under the left
		/// column and Cancel under the right, one vgap below the last row.
		/// </summary>
		private void screen()
		{
			int posY = topMargin;
			// Parametros
			for(int i = 0; i < inputs.Length; i++)
			{
				com.elderen.uifactory.IComponent label = UIFactory.getLabel(gxPanel,inputs[i].getText(),0,false,0);
				label.setIFont(defaultTextFont);
				label.setIForeground(0);
				gxPanel.setShape(label, leftMargin, posY + 2 , (defaultTextFontWidth*inputs[i].getText().Length)+leftMargin-1, defaultTextFontHeight+vgap-1);
				gxPanel.add(inputs[i].getGUIObject().getIComponent(), leftMargin + leftColumnWidth+hgap, posY, defaultEditFontWidth * (inputs[i].getLength() + 1), defaultEditFontHeight + 5);
				inputs[i].getGUIObject().setIFont(defaultEditFont);
				posY = posY + highestFontHeight + vgap;
			}
			if (printDialog)
			{
				com.elderen.uifactory.IComponent label = UIFactory.getLabel(gxPanel,printOutputText,0,false,0);
				label.setIFont(defaultTextFont);
				label.setIForeground(0);
				gxPanel.setShape(label, leftMargin, posY + 2 , (defaultTextFontWidth*printOutputText.Length)+leftMargin-1, defaultTextFontHeight+vgap-1);
				gxPanel.add(GUIPrint.getIComponent(), leftMargin + leftColumnWidth+hgap, posY, 20+defaultEditFontWidth*(printTextLength + 1), defaultEditFontHeight + 5);
				posY = posY + highestFontHeight + vgap;
			}
			bok = UIFactory.getGXButton(gxPanel, Application.getClientMessages().getMessage("GXM_button_ok"), leftMargin + (leftColumnWidth - buttonWidth)/2, posY + vgap , buttonWidth, buttonHeight, defaultButtonFont);
			bok.addActionListener(this);
			bok.getIComponent().addKeyListener(this);
			bcancel = UIFactory.getGXButton(gxPanel, Application.getClientMessages().getMessage("GXM_button_cancel"),leftMargin + leftColumnWidth + hgap + (rightColumnWidth - buttonWidth)/2, posY + vgap, buttonWidth, buttonHeight, defaultButtonFont);
			bcancel.addActionListener(this);
			bcancel.getIComponent().addKeyListener(this);
		}

		/// <summary>
		/// Runs through invokeLater and does nothing if the panel is already disposed. It focuses
		/// OK when there are no inputs and the first input otherwise.
		/// </summary>
		internal class FocusFirstControl : Runnable
		{
			internal FocusFirstControl(GXAsk owner)
			{
				this.owner = owner;
			}
			
			public virtual void run()
			{
				if (UIFactory.isDisposed(owner.m_Panel))
				{
					return;
				}
				if (owner.inputs.Length == 0)
				{
					owner.focusManager.setFocus(owner.bok);
				}
				else
				{
					owner.focusManager.setFocus(owner.focusList[0]);
				}
			}
			
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32770)]
			private GXAsk owner;
		}
		/// <summary>
		/// Synchronized because notifyAll needs this object's monitor, the one show waits on;
		/// flipping threadSuspended from true to false wakes that caller. The destination is read
		/// before the frame is disposed, and focus then returns to the last work panel caller if
		/// there is one.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		private void cleanup(bool isEscape)
		{
			bool flag = true;
			if(!(UIFactory.isNativeModal()) && UIFactory.isEventsNewThread())
			{
				threadSuspended = threadSuspended ^ flag;
				if(!threadSuspended)
					com.ms.vjsharp.lang.ObjectImpl.notifyAll(this);
			}
			if (printDialog && !isEscape)
				outputValue = GUIPrint.getValue();
			m_Frame.dispose();
			if(GXWorkpanel.lastCaller() != null)
				GXWorkpanel.lastCaller().setFocus();
		}

		private bool isModal()
		{
			return true;
		}

		private void paintFirstTime()
		{
			m_Panel.validate();
			m_Panel.repaint();
			m_Panel.setVisible(true);
			UIFactory.invokeLater(new FocusFirstControl(this));
			m_Frame.showFrame(null);
		}
		private int getFrmWidth()
		{
			return bottomMargin + formWidth;
		}
		private int getFrmHeight()
		{
			return 100 + formHeight;
		}
		/// <summary>
		/// Both buttons report here. confirmed is true only when OK is the source, and either
		/// button closes without Escape, so the destination is still read.
		/// </summary>
		public virtual void actionPerformed(IActionEvent e)
		{
			confirmed = bok.isEventSource(e.getSource());
			cleanup(false);			
		}
		public virtual void keyTyped(IKeyEvent e)
		{
			return;
		}
		/// <summary>
		/// Enter confirms and closes unless the event was consumed or the FIELD_EXIT preference is
		/// 1; in those cases the key goes to the focus manager. Escape is checked afterwards and
		/// closes with isEscape true, which leaves outputValue unset.
		/// </summary>
		public virtual void keyPressed(IKeyEvent e)
		{
			if(!e.isConsumed() && UIFactory.getKeyCodes().isEnter(e.getKeyCode()) && UIFactory.getClientPreferences().getFIELD_EXIT() != 1)
			{
				confirmed = true;
				cleanup(false);
			}
			else
				focusManager.keyPressed(e);
			int keyCode = e.getKeyCode();
			if(UIFactory.getKeyCodes().isEscape(keyCode))
				cleanup(true);
		}
		public virtual void keyReleased(IKeyEvent e)
		{
			return;
		}
		public virtual void windowOpened(IWindowEvent e)
		{
			return;
		}
		/// <summary>
		/// Closing the window acts like Escape: confirmed is not changed and no destination is
		/// read.
		/// </summary>
		public virtual void windowClosing(IWindowEvent e)
		{
		   cleanup(true);			
		}
		public virtual void windowClosed(IWindowEvent e)
		{
			return;
		}
		public virtual void windowIconified(IWindowEvent e)
		{
			return;
		}
		public virtual void windowDeiconified(IWindowEvent e)
		{
			return;
		}
		public virtual void windowActivated(IWindowEvent e)
		{
			return;
		}
		public virtual void windowDeactivated(IWindowEvent e)
		{
			return;
		}

		/// <summary>
		/// The chs and jap language settings each get their own font, and any other language gets
		/// MS Sans Serif; the edit font below makes the same choice, with Courier New as its
		/// fallback.
		/// </summary>
		public static IFont getdefaultTextFont()
		{
			if (Application.getClientPreferences().getLANGUAGE().Equals("chs"))
				return UIFactory.getFont("MingLiU",1,9);
			else if (Application.getClientPreferences().getLANGUAGE().Equals("jap"))
				return UIFactory.getFont("MS Mincho", 1, 9);
			else
				return UIFactory.getFont("MS Sans Serif", 1, 9);
		}
		public static IFont getdefaultEditFont()
		{
			if (Application.getClientPreferences().getLANGUAGE().Equals("chs"))
				return UIFactory.getFont("MingLiU",0,10);
			else if (Application.getClientPreferences().getLANGUAGE().Equals("jap"))
				return UIFactory.getFont("MS Mincho", 0, 10);
			else
				return UIFactory.getFont("Courier New",0,9);
		}
	}
}
