/*
 * Abstract base for a transaction form whose records live on a remote server. run() builds, paints
 * and focuses the form, then enters the event loop. Key, item and action events reset the confirm
 * caption and status bar, and menu actions are routed to the btn_* wrappers. Each wrapper calls
 * executeMethod with a byte code; executeMethod writes the code, adds key or form data through the
 * sendKey/sendData hooks, calls getRemote().execute_r and hands the reply to getData. Subclasses
 * supply clear, standaloneStartup, getRemote and the pack/unpack hooks. nextFocus and focusKept
 * carry focus requests from those calls to setFocusNext.
 */
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using com.elderen;
using com.elderen.distributed;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	[JavaInterfaces("1;com/elderen/GXTransactionMethods;")]
	public abstract class GXTransaction : GXWorkpanel, GXTransactionMethods
	{
		[JavaFlags(0x4)]
		public bool loopOnce;

		[JavaFlags(0x4)]
		public string msgStatus;

		[JavaFlags(0x4)]
		public string errorMsg;

		[JavaFlags(0x4)]
		public string msgMsg;

		[JavaFlags(0x4)]
		public string GX_FocusControl;

		public string Gx_mode;

		[JavaFlags(0x4)]
		public int AnyError;

		[JavaFlags(0x4)]
		public int sanomodError;

		/// <summary>
		/// While true, updateForm skips updateContent and updateAttributes. menuEventDispatch sets
		/// it only around record navigation.
		/// </summary>
		private bool movementKey;

		[JavaFlags(0x4)]
		public IFocusableControl nextFocus;

		/// <summary>
		/// Filled by pushError and reported by handleErrors. Stack extends Vector, so index 0 is
		/// the oldest message pushed.
		/// </summary>
		private Stack errorStack;

		/// <summary>
		/// Set by keepFocus; while it is true, setNextFocus ignores new targets. setFocusNext
		/// clears it.
		/// </summary>
		private bool focusKept;

		public GXTransaction(int remoteHandle, com.elderen.ModelContext context, string location)
			: base(remoteHandle, context)
		{
			loopOnce = false;
			msgStatus = "";
			errorMsg = "";
			msgMsg = "";
			GX_FocusControl = "";
			// Three spaces until a mode is set; other code compares it with "INS" and "DSP".
			Gx_mode = "   ";
			AnyError = 0;
			sanomodError = 0;
			errorStack = new Stack();
			focusKept = false;
		}

		[JavaFlags(1028)]
		public abstract void clear();

		[JavaFlags(1028)]
		public abstract void standaloneStartup();

		[JavaFlags(4)]
		public virtual void pushError(string msg)
		{
			errorStack.push(msg);
		}

		[JavaFlags(4)]
		public virtual void handleErrors()
		{
			// Only the first stored message is shown. The stack is emptied only when sanomodError
			// is 0, so otherwise the messages remain for the next call.
			if (((Vector)errorStack).size() > 0)
			{
				GXutil.msg(this, (string)((Vector)errorStack).elementAt(0));
				if (sanomodError == 0)
				{
					((Vector)errorStack).removeAllElements();
				}
			}
		}

		public virtual void standaloneModalInsert()
		{
		}

		public override void keyReleased(IKeyEvent e)
		{
			base.keyReleased(e);
			// When a key field is edited and the mode was not fixed by a parameter, a confirm
			// button showing the update caption is switched to the add caption and the mode
			// becomes "INS".
			if (isKeyControl(e.getSource()) && !getModeByParameter())
			{
				if (StringImpl.equals(getConfirmButton().getTooltip(), localUtil.getMessages().getMessage("GXM_captionupdate")))
				{
					setAddCaption();
					Gx_mode = "INS";
				}
				if (hasStatusBar())
				{
					base.msgStatus("");
				}
			}
			if (isBodyControl(e.getSource()) || isKeyControl(e.getSource()))
			{
				// Special keys, as judged by the UI factory's key codes, leave the caption and
				// status untouched; any other key restores the default caption if the button shows
				// the enter message.
				if (!UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode()))
				{
					if (StringImpl.equals(getConfirmButton().getTooltip(), localUtil.getMessages().getMessage("GX_BtnEnter")))
					{
						resetCaption();
					}
					if (hasStatusBar())
					{
						base.msgStatus("");
					}
				}
			}
		}

		public override void itemStateChanged(IItemEvent e)
		{
			if (isBodyControl(e.getSource()) || isKeyControl(e.getSource()))
			{
				if (StringImpl.equals(getConfirmButton().getTooltip(), localUtil.getMessages().getMessage("GX_BtnEnter")))
				{
					resetCaption();
				}
				if (hasStatusBar())
				{
					base.msgStatus("");
				}
			}
			base.itemStateChanged(e);
		}

		public virtual void keepFocus()
		{
			focusKept = true;
		}

		[JavaFlags(4)]
		public virtual void forceNextFocus(IFocusableControl control)
		{
			nextFocus = control;
		}

		[JavaFlags(4)]
		public virtual void setNextFocus(IFocusableControl control)
		{
			// The first target wins: later calls are ignored until setFocusNext clears nextFocus,
			// and all calls are ignored while focus is kept. forceNextFocus bypasses both checks.
			if (nextFocus == null && !focusKept)
			{
				nextFocus = control;
			}
		}

		[JavaFlags(4)]
		public virtual void setFocusNext()
		{
			focusKept = false;
			if (nextFocus != null && !cleanedUp)
			{
				// Subfile cells take focus directly. Other controls are first loaded from the
				// variables and then focused through setFocus.
				if (nextFocus is GXSubfileCell)
					((GXSubfileCell)nextFocus).requestFocus();
				else
				{
					VariablesToControls();
					setFocus(nextFocus, true);
				}
				// Cleared so that each request is applied only once.
				nextFocus = null;
			}
		}

		[JavaFlags(4)]
		public override void GXRefresh()
		{
		}

		[JavaFlags(4)]
		public override void stopThreads()
		{
		}

		[JavaFlags(4)]
		public override void disposeSubfiles()
		{
			for (int i = 0; i < subFiles.size(); i++)
			{
				GXSubfileBase subfile = (GXSubfileBase)subFiles.elementAt(i);
				subfile.dispose();
				// Only the local variable is cleared; the disposed subfiles remain in subFiles.
				subfile = null;
			}
		}

		public override void doRefresh()
		{
		}

		public override void run()
		{
			// Does nothing if the panel was disposed before the thread ran.
			if (UIFactory.isDisposed(getIPanel()))
			{
				return;
			}
			setMenuBar();
			reLayout();
			screen();
			initialize();
			// Painting happens either here or after startup, depending on getPaintAfterStart.
			if (!getPaintAfterStart())
			{
				paintFirstTime();
			}
			VariablesToControls();
			ControlsToVariables();
			// Cleared so that the check below can tell whether anything set focus during startup.
			focusManager.setFocusSet(false);
			GXStart();
			// GXStart may close the form; in that case no further steps run.
			if (cleanedUp)
			{
				return;
			}
			standaloneStartup();
			if (getDeleteButton() != null && getModeByParameter())
			{
				getDeleteButton().setEnabled(false);
			}
			for (int i = 0; i < subFiles.size(); i++)
			{
				// Each subfile gets at least one empty line to edit, and all subfiles are disabled
				// in "DSP" mode.
				GXSubfileTRN subfile = (GXSubfileTRN)subFiles.elementAt(i);
				if (subfile.getItemCount() == 0)
				{
					subfile.addNewLine();
				}
				if (StringImpl.equals(Gx_mode, "DSP"))
				{
					subfile.setEnabled(0);
				}
			}
			VariablesToControls();
			if (getPaintAfterStart())
			{
				paintFirstTime();
			}
			if (!focusManager.getFocusSet())
				UIFactory.invokeAndWait(new FocusFirstRunner(this));
			else
				setFocus(focusManager.getCurrent());
			if (focusManager.getCurrent() is GXSubfileBase)
			{
				((GXSubfileBase)focusManager.getCurrent()).onFocusGained();
			}
			// Under WFC only a modal form or the main program runs an event loop here, and a
			// non-modal secondary form returns. Other UIs always loop.
			if (!cleanedUp)
				if (UIFactory.isWFC())
				{
					if (isModal())
						m_Frame.showModal();
					else if (isMainProgram())
						UIFactory.loopEvents(this);
				}
				else
					UIFactory.loopEvents(this);
		}

		[JavaFlags(4)]
		public virtual void addSubfile(GXSubfileTRN sf)
		{
			subFiles.addElement(sf);
			sf.setWorkpanel(this);
		}

		public override void updateForm(object source)
		{
			if (!movementKey)
			{
				updateContent(source);
				updateAttributes(source);
			}
		}

		[JavaFlags(4)]
		public override void updateContent(object eventSource)
		{
			// Only key fields trigger a reload. Controls are read, the form is cleared, the insert
			// hook runs, and the controls are read again.
			if (isKeyControl(eventSource))
			{
				ControlsToVariables();
				clear();
				standaloneModalInsert();
				ControlsToVariables();
			}
		}

		[JavaFlags(4)]
		public virtual void afterLevel()
		{
			executeMethod(20);
		}

		[JavaFlags(4)]
		public virtual void standaloneStartupServer()
		{
			executeMethod(7);
		}

		[JavaFlags(4)]
		public virtual void btn_enter()
		{
			executeMethod(5);
		}

		[JavaFlags(4)]
		public virtual void btn_get()
		{
			executeMethod(12);
		}

		[JavaFlags(4)]
		public virtual void standaloneNotModal()
		{
			executeMethod(10);
		}

		[JavaFlags(4)]
		public virtual void standaloneModal()
		{
			executeMethod(13);
		}

		[JavaFlags(4)]
		public virtual void btn_last()
		{
			executeMethod(4);
		}

		[JavaFlags(4)]
		public virtual void btn_first()
		{
			executeMethod(1);
		}

		[JavaFlags(4)]
		public virtual void btn_back()
		{
			executeMethod(2);
		}

		[JavaFlags(4)]
		public virtual void btn_next()
		{
			executeMethod(3);
		}

		[JavaFlags(4)]
		public virtual void btn_previous()
		{
			executeMethod(11);
		}

		[JavaFlags(4)]
		public virtual void delete()
		{
			executeMethod(6);
		}

		[JavaFlags(4)]
		public virtual void getByPrimaryKey()
		{
			executeMethod(8);
		}

		[JavaFlags(4)]
		public virtual void getEqualNoModal()
		{
			executeMethod(9);
		}

		[JavaFlags(4)]
		public virtual void sendData(GXParameterPacker packer)
		{
		}

		[JavaFlags(4)]
		public virtual void sendKey(GXParameterPacker packer)
		{
		}

		[JavaFlags(4)]
		public virtual void set_caption()
		{
		}

		[JavaFlags(4)]
		public virtual void getData(GXParameterUnpacker gxu)
		{
		}

		[JavaFlags(4)]
		public virtual void executeMethod(sbyte method)
		{
			// Every call starts with empty message fields and loopOnce false, then writes the code
			// byte first. For example, btn_next passes 3, so the packet is byte 3 followed by
			// sendKey's output, and the reply goes to getData.
			GXParameterPacker pk1 = new GXParameterPacker();
			msgStatus = "";
			errorMsg = "";
			msgMsg = "";
			GX_FocusControl = "";
			loopOnce = false;
			pk1.writeByte(method);
			switch (method)
			{
			// Codes 4 and 1 (btn_last, btn_first) send only the code byte.
			case 4:
			case 1:
				getData(new GXParameterUnpacker(getRemote().execute_r(pk1.toByteArray())));
				break;

			case 11:
			case 3:
			case 2:
			case 12:
			case 8:
			case 9:
				sendKey(pk1);
				getData(new GXParameterUnpacker(getRemote().execute_r(pk1.toByteArray())));
				break;

			// Delete and enter (6, 5), like 7, 10 and 20 below, send the form data through
			// sendData.
			case 6:
			case 5:
				sendData(pk1);
				getData(new GXParameterUnpacker(getRemote().execute_r(pk1.toByteArray())));
				break;

			case 7:
				sendData(pk1);
				getData(new GXParameterUnpacker(getRemote().execute_r(pk1.toByteArray())));
				break;

			case 10:
				sendData(pk1);
				getData(new GXParameterUnpacker(getRemote().execute_r(pk1.toByteArray())));
				break;

			case 20:
				sendData(pk1);
				getData(new GXParameterUnpacker(getRemote().execute_r(pk1.toByteArray())));
				break;

			case 30:
				// Used by serverCleanup: only the code byte is sent, and the reply is wrapped but
				// not read. For any code not listed, no remote call is made.
				new GXParameterUnpacker(getRemote().execute_r(pk1.toByteArray()));
				break;
			}
		}

		[JavaFlags(4)]
		public virtual void setFocus(string focus)
		{
		}

		[JavaFlags(4)]
		public virtual IRemoteProcedureWrapper getRemote()
		{
			return null;
		}

		public override bool menuEventDispatch(string action)
		{
			// menuActionPerformed gets the first chance at the action. The method returns true
			// only for the actions matched below, so an action handled by menuActionPerformed
			// yields false.
			pushCaller(this);
			base.msgStatus("");
			if (!menuActionPerformed(action))
			{
				if (StringImpl.equals(action, "gx_next"))
				{
					// movementKey stays true while moving to another record, so form updates
					// raised during the move skip updateContent and updateAttributes; it is reset
					// after cleanupEvent.
					movementKey = true;
					btn_next();
					cleanupEvent();
					movementKey = false;
					return true;
				}
				if (StringImpl.equals(action, "gx_first"))
				{
					movementKey = true;
					btn_first();
					cleanupEvent();
					movementKey = false;
					return true;
				}
				if (StringImpl.equals(action, "gx_last"))
				{
					movementKey = true;
					btn_last();
					cleanupEvent();
					movementKey = false;
					return true;
				}
				if (StringImpl.equals(action, "gx_delrec"))
				{
					btn_delete();
					cleanupEvent();
					return true;
				}
				if (StringImpl.equals(action, "gx_prev"))
				{
					movementKey = true;
					btn_previous();
					cleanupEvent();
					movementKey = false;
					return true;
				}
				if (StringImpl.equals(action, "gx_close"))
				{
					cleanup();
					return true;
				}
				if (StringImpl.equals(action, "gx_index") || StringImpl.equals(action, "gx_search"))
				{
					showHelp();
					return true;
				}
				if (StringImpl.equals(action, "gx_confirm"))
				{
					GXEnter();
					return true;
				}
				if (StringImpl.equals(action, "gx_refresh"))
				{
					getEqualNoModal();
					cleanupEvent();
					return true;
				}
				if (StringImpl.equals(action, "gx_select"))
				{
					btn_select();
					return true;
				}
			}
			return false;
		}

		[JavaFlags(4)]
		public virtual void serverCleanup()
		{
			// Sends code 30, then releases the remote wrapper.
			executeMethod(30);
			getRemote().release();
		}

		[JavaFlags(4)]
		public virtual void cleanupEvent()
		{
			if (!cleanedUp)
			{
				// Called after a remote action: once the form is no longer cleaned up, it copies
				// the variables to the controls and refreshes the caption.
				VariablesToControls();
				set_caption();
			}
		}

		public override void actionPerformed(IActionEvent e)
		{
			base.actionPerformed(e);
			// Clicks on the confirm button leave the status bar text as it is; any other action
			// clears it.
			if (hasStatusBar() && !getConfirmButton().isEventSource(e.getSource()))
			{
				base.msgStatus("");
			}
		}

		public virtual void btn_delete()
		{
		}

		public virtual void btn_select()
		{
		}

		public virtual void enableDisable()
		{
		}

		[JavaFlags(32)]
		[InnerAttribute]
		[JavaInterfaces("1;java/lang/Runnable;")]
		public class FocusFirstRunner : Runnable
		{
			[JavaFlags(0x8002)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			private GXTransaction transaction;

			public virtual void run()
			{
				// Checks for disposal again before setting focus, because it runs on the UI thread
				// through invokeAndWait.
				if (UIFactory.isDisposed(transaction.getIPanel()))
				{
					return;
				}
				transaction.setFocusFirst();
			}

			public FocusFirstRunner(GXTransaction owner)
			{
				transaction = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString() => ObjectImpl.jloToString(this);
		}
	}
}
