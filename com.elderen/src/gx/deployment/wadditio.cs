/*
 * A modal dialog that asks for a WAR file path and a web context. It returns them through two
 * one-element string arrays supplied by the caller. The caller's values are copied into AV8warPath
 * and AV9warCont, while the edit fields are bound to AV5warPath and AV6warCont. Confirm or Enter
 * runs e12V0U2: if both fields are non-empty it copies them into AV8/AV9 and closes; otherwise it
 * shows a message and stays open. The "..." button opens a file chooser for the path. cleanup()
 * writes AV8/AV9 back into the arrays, so the caller sees new values only after a confirmed close
 * and gets its own values back after Close.
 */
using System;
using com.elderen;

namespace com.elderen.gx.deployment
{
	public sealed class wadditio : com.elderen.ui.GXWorkpanel
	{
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public short Gx_err;

		/// <summary>
		/// AV8warPath and AV9warCont hold the values returned to the caller. They change only in
		/// execute_int and on a successful confirm.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV8warPath;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV9warCont;

		/// <summary>
		/// AV6warCont and AV5warPath mirror the two edit fields through ControlsToVariables,
		/// VariablesToControls and updateAttributes.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV6warCont;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV5warPath;

		/// <summary>
		/// A one-element buffer that passes the path into the file dialog and receives the
		/// selection back.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string[] GXv_char1;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV7aux2;

		/// <summary>
		/// Set to true by e12V0U2 just before it closes after a successful confirm; GXEnter checks
		/// it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool returnInSub;

		/// <summary>
		/// These are the caller's arrays, kept so that cleanup() can write the results into element
		/// 0 of each.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string[] aP0;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string[] aP1;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.ui.GXPanel GXPanel1;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.ui.GUIObjectString edtavWarpath;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.ui.GUIObjectString edtavWarcontext;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.IGXButton bttBns8ear1;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.IGXButton bttbtt5;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.IGXButton bttbtt6;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.ILabel lbllbl7;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.ILabel lblTxtwebcontext;

		public wadditio(int remoteHandle) : base(remoteHandle, new com.elderen.ModelContext(java.lang.Class.FromType(typeof(wadditio))))
		{
		}

		public wadditio(int remoteHandle, com.elderen.ModelContext context) : base(remoteHandle, context)
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string getObjectName()
		{
			return "Additio";
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string getFrmTitle()
		{
			return "Additional War";
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override com.elderen.ui.GXMenuBar getMenuBar()
		{
			return com.elderen.ui.ApplicationUI.getDefaultMenuBar(this);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmTop()
		{
			return 0;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmLeft()
		{
			return 0;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmWidth()
		{
			return 500;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmHeight()
		{
			return 131;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string getHelpId()
		{
			return "HLP_WAdditio.htm";
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmBackground()
		{
			return com.elderen.uifactory.UIFactory.getColor(15);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmForeground()
		{
			return com.elderen.uifactory.UIFactory.getColor(6);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool isMainProgram()
		{
			return false;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool isModal()
		{
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool hasDBAccess()
		{
			return false;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getRefreshTimeout()
		{
			return 0;
		}

		public override bool getRefreshTimeoutAlways()
		{
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool getPaintAfterStart()
		{
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getBorderStyle()
		{
			return 2;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool getMaxButton()
		{
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool getMinButton()
		{
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool getCtrlBox()
		{
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool getShowInTaskbar()
		{
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string getFormIcon()
		{
			return "";
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool getAutocenter()
		{
			return false;
		}

		/// <summary>
		/// Both arrays must be non-null and have at least one element; otherwise reading element 0
		/// throws before the window starts.
		/// </summary>
		public void execute(string[] aP0, string[] aP1)
		{
			wadditio panel;
			panel = this;
			panel.execute_int(aP0, aP1);
		}

		private void execute_int(string[] aP0, string[] aP1)
		{
			AV8warPath = aP0[0];
			this.aP0 = aP0;
			AV9warCont = aP1[0];
			this.aP1 = aP1;
			start();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void standAlone()
		{
			e11V0U2();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void GXRefresh()
		{
			ControlsToVariables();
			GXRefreshCommand();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void GXRefreshCommand()
		{
			standAlone();
			VariablesToControls();
		}

		/// <summary>
		/// Runs the confirm routine. If that routine closed the dialog (returnInSub set), a close
		/// is requested again through canCleanup() and cleanup().
		/// </summary>
		public override void GXEnter()
		{
			e12V0U2();
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
						cleanup();
				}
			}
			else
			{
			}
		}

		public void e12V0U2()
		{
			// Pulls the current edit text into AV5warPath and AV6warCont before they are checked.
			eventLevelContext();
			// Both fields are required. For example, a path of "app.war" with an empty context
			// fails here and nothing is copied.
			if (GXutil.strcmp(AV6warCont, "") == 0 || GXutil.strcmp(AV5warPath, "") == 0)
			{
				// Validation failed: the message is shown, the dialog stays open, and the code
				// falls through to eventLevelResetContext().
				GXutil.msg(me(), "WAR Path or Web Context can't be null");
			}
			else
			{
				// Only here do the edited values become the ones handed back to the caller by
				// cleanup().
				AV8warPath = AV5warPath;
				AV9warCont = AV6warCont;
				if ( canCleanup() )
				{
					returnInSub = true;
						cleanup();
				}
					// Returns even if canCleanup() refused. In that case the values are already
					// copied, but the dialog stays open.
					return;
			}
			eventLevelResetContext();
		}

		public void e13V0U2()
		{
			eventLevelContext();
			// Seeds the dialog with the current path so that the chooser can start from it.
			GXv_char1[0] = AV5warPath;
			// The filter string lists two description|pattern pairs: WAR files and all files.
			com.elderen.ui.GXCommonDialogs.gxselfile(GXv_char1, AV7aux2, "WAR files (*.war)|*.war|All files (*.*)|*.*", "Select war", "Open", 0);
			AV5warPath = GXv_char1[0];
			// Writes the chosen path straight into the edit, because VariablesToControls is not
			// called on this path.
			edtavWarpath.setValue(AV5warPath);
			eventLevelResetContext();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void nextLoad()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void e11V0U2()
		{
			nextLoad();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void screen()
		{
			GXPanel1 = new com.elderen.ui.GXPanel(this, 3, 21, 500, 131);
			setIBackground(com.elderen.uifactory.UIFactory.getColor(15));
			setIForeground(com.elderen.uifactory.UIFactory.getColor(6));
			GXPanel1.refreshFrame();
			// The edit holds 50 characters and names "AV5warPath" as its bound variable. The web
			// context edit below follows the same pattern with "AV6warCont".
			edtavWarpath = new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 96, 33, 360, 21, GXPanel1, false, 2, GXTypeConstants.CHAR, false, true), GXPanel1, 96, 33, 360, 21, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV5warPath");
			((com.elderen.ui.GXEdit)edtavWarpath.getGXComponent()).setAlignment(0);
			edtavWarpath.addFocusListener(this);
			edtavWarpath.getGXComponent().setHelpId("HLP_WAdditio.htm");
			edtavWarcontext = new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 96, 68, 360, 21, GXPanel1, false, 2, GXTypeConstants.CHAR, false, true), GXPanel1, 96, 68, 360, 21, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV6warCont");
			((com.elderen.ui.GXEdit)edtavWarcontext.getGXComponent()).setAlignment(0);
			edtavWarcontext.addFocusListener(this);
			edtavWarcontext.getGXComponent().setHelpId("HLP_WAdditio.htm");
			bttBns8ear1 = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "...", 464, 32, 19, 23, com.elderen.uifactory.UIFactory.getFont("MS Shell Dlg", 0, 8));
			bttBns8ear1.setTooltip("...");
			// The "..." browse button dispatches to e13V0U2 through actionEventDispatch.
			bttBns8ear1.addActionListener(this);
			bttbtt5 = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "Confirm", 308, 93, 89, 23, com.elderen.uifactory.UIFactory.getFont("MS Shell Dlg", 0, 8));
			bttbtt5.setTooltip("Confirm");
			bttbtt5.addActionListener(this);
			bttbtt6 = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "Close", 403, 93, 89, 23, com.elderen.uifactory.UIFactory.getFont("MS Shell Dlg", 0, 8));
			bttbtt6.setTooltip("Close");
			bttbtt6.addActionListener(this);
			bttbtt6.setFiresEvents(false);
			lbllbl7 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "WAR Path:", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 34, 64, 13);
			lblTxtwebcontext = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "Web Context:", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 71, 78, 13);
			// Tab order runs path, context, Confirm, Close, and then the "..." button last, even
			// though it sits beside the path field.
			com.elderen.ui.FocusManager manager = focusManager;
			int controlCount = 5;
			com.elderen.ui.IFocusableControl[] controls = new com.elderen.ui.IFocusableControl[controlCount];
			controls[0] = edtavWarpath;
			controls[1] = edtavWarcontext;
			controls[2] = bttbtt5;
			controls[3] = bttbtt6;
			controls[4] = bttBns8ear1;
			manager.setControlList(controls);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void setFocusFirst()
		{
			setFocus(edtavWarpath, true);
		}

		public override void reloadDynamicLists(int id)
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void VariablesToControls()
		{
			edtavWarpath.setValue(AV5warPath);
			edtavWarcontext.setValue(AV6warCont);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void ControlsToVariables()
		{
			// Copies both edit values, including empty text, into the bound variables; e12V0U2
			// tests these copies.
			AV5warPath = edtavWarpath.getValue();
			AV6warCont = edtavWarcontext.getValue();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void eventNoLevelContext()
		{
			ControlsToVariables();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void eventLevelContext()
		{
			ControlsToVariables();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void eventLevelResetContext()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void reloadGridRow()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void actionEventDispatch(Object eventSource)
		{
			// Close only ends the dialog; AV8/AV9 keep the caller's original values, which
			// cleanup() writes back unchanged.
			if (bttbtt6.isEventSource(eventSource))
			{
				if ( canCleanup() )
				{
					cleanup();
				}
			}
			else if (bttBns8ear1.isEventSource(eventSource))
			{
				e13V0U2();
			}
			else if (bttbtt5.isEventSource(eventSource))
			{
				e12V0U2();
			}
			else
			{
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void setCurrentGXCursor(Object eventSource)
		{
			// Picks up the text cursor from whichever of the two edit fields raised the event;
			// other sources are ignored.
			if (edtavWarpath.isEventSource(eventSource))
			{
				setGXCursor(edtavWarpath.getGXCursor());
			}
			else if (edtavWarcontext.isEventSource(eventSource))
			{
				setGXCursor(edtavWarcontext.getGXCursor());
			}
			else
			{
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void gotFocusEventDispatch(Object eventSource)
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void focusEventDispatch(Object eventSource)
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void updateAttributes(Object eventSource)
		{
			// Keeps only the variable tied to the edited field in step, leaving the other one
			// untouched.
			if (edtavWarpath.isEventSource(eventSource))
			{
				AV5warPath = edtavWarpath.getValue();
			}
			else if (edtavWarcontext.isEventSource(eventSource))
			{
				AV6warCont = edtavWarcontext.getValue();
			}
			else
			{
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void itemEventDispatch(Object eventSource)
		{
		}

		public override void mouseEventDispatch(Object eventSource, int modifier)
		{
		}

		public override bool keyEventDispatch(Object eventSource, int keyCode)
		{
			// Enter triggers the same confirm routine as the Confirm button and reports the key as
			// handled.
			if (triggerEventEnter(eventSource, keyCode))
			{
				e12V0U2();
				return true;
			}
			return false;
		}

		public override bool contextItemDispatch(Object eventSource, String action)
		{
			return false;
		}

		public override bool menuActionPerformed(String action)
		{
			return false;
		}

		public override com.elderen.uifactory.IGXButton getCancelButton()
		{
			// Close is the cancel button, so cancelling follows the path that returns the caller's
			// original values.
			return bttbtt6;
		}

		public void refreshArray(String array)
		{
			if (String.Equals(array, "GXv_char1"))
			{
			}
		}

		public void refreshSDT(String name)
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void cleanup()
		{
			if (cleanedUp)
			{
				return ;
			}
			// exitExecuted makes GXExit run at most once, even if cleanup() is reached again.
			if (!exitExecuted)
			{
				exitExecuted = true;
				GXExit();
			}
			// Hands the results back through element 0 of the caller's arrays before the base
			// cleanup and the release of the window's registration.
			aP0[0] = AV8warPath;
			aP1[0] = AV9warCont;
			base.cleanup();

			Application.cleanup(context, this, remoteHandle);
		}

		public override void initialize()
		{
			// Starts both edit-bound values as empty strings and creates the one-slot buffer that
			// e13V0U2 needs.
			returnInSub = false;
			AV6warCont = "";
			AV5warPath = "";
			GXv_char1 = new String[1];
			AV7aux2 = "";
			reloadDynamicLists(0);
			Gx_err = 0;
		}
	}
}
