/*
 * Shows a modal list of namespace entries and hands back the one the user chooses. customExecute
 * stores the caller's Vector in list and runs the panel through execute. GXStart fills the list
 * box from that Vector through E13V0X2. A mouse event on the list box with modifier 2 runs
 * E12V0X2, which copies the box's value into AV6Ns1 and closes the panel. AV6Ns1 is what
 * customExecute returns once execute comes back.
 */
using com.elderen;
using java.util;
using com.elderen.ui;
using com.elderen.util;
using com.elderen.uifactory;
using com.elderen.db;
using java.lang;
using com.ms.vjsharp.cor;
using j = com.elderen;

namespace com.elderen.gx.deployment
{
	public sealed class wselns : GXWorkpanel
	{
        /// <summary>
        /// Entries to offer, set by customExecute and read in E13V0X2, where each element serves as
        /// both item value and displayed text.
        /// </summary>
        [JavaFlags(0)]
        public Vector list;
        [JavaFlags(4)]
        public short Gx_err;
        /// <summary>
        /// Result handed back by customExecute; initialize sets it empty, and only E12V0X2 changes
        /// it.
        /// </summary>
        [JavaFlags(4)]
        public string AV6Ns1;
        /// <summary>
        /// Tracks the list box's current value: ControlsToVariables and updateAttributes read it
        /// from the box, and VariablesToControls writes it back.
        /// </summary>
        [JavaFlags(4)]
        public string AV5Ns;
        [JavaFlags(4)]
        public bool returnInSub;
        [JavaFlags(4)]
        public GXPanel GXPanel1;
        /// <summary>
        /// The panel's only input control; screen binds it to the name "AV5Ns" and makes it the
        /// sole entry in the focus list.
        /// </summary>
        [JavaFlags(4)]
        public GUIObjectString lstavNs;

        /// <summary>
        /// Builds its own ModelContext from this class's type, whereas the next constructor reuses
        /// a context passed in by the caller.
        /// </summary>
        public wselns( int remoteHandle) : base( remoteHandle, new ModelContext(Class.FromType(typeof(wselns))) )
        {
        }	
		
        public wselns( int remoteHandle, ModelContext context) : base( remoteHandle, context)
        {
        }

        [JavaFlags(4)]
        public override string getObjectName ()
        {
            return "SelNS";
        }

        [JavaFlags(4)]
        public override string getFrmTitle ()
        {
            return "Select Namespace";
        }
		
        [JavaFlags(4)]
        public override GXMenuBar getMenuBar ()
        {
            return ApplicationUI.getDefaultMenuBar(this);
        }

        [JavaFlags(4)]
        public override int getFrmTop ()
        {
            return 0;
        }

        [JavaFlags(4)]
        public override int getFrmLeft ()
        {
            return 0;
        }

        /// <summary>
        /// Width and height equal the 189 by 150 size of the GXPanel built in screen.
        /// </summary>
        [JavaFlags(4)]
        public override int getFrmWidth ()
        {
            return 189;
        }

        [JavaFlags(4)]
        public override int getFrmHeight ()
        {
            return 150;
        }

        [JavaFlags(4)]
        public override string getHelpId ()
        {
            return "HLP_WSelNS.htm";
        }

        [JavaFlags(4)]
        public override int getFrmBackground ()
        {
            // Same color index that screen applies as the background, so frame and panel match.
            return UIFactory.getColor(15);
        }

        [JavaFlags(4)]
        public override int getFrmForeground ()
        {
            return UIFactory.getColor(6);
        }

        [JavaFlags(4)]
        public override bool isMainProgram ()
        {
            return false;
        }

        [JavaFlags(4)]
        public override bool isModal ()
        {
            return true;
        }

        [JavaFlags(4)]
        public bool hasDBAccess ()
        {
            return false;
        }

        [JavaFlags(4)]
        public override int getRefreshTimeout ()
        {
            return 0;
        }

        public override bool getRefreshTimeoutAlways ()
        {
            return true;
        }

        [JavaFlags(4)]
        public override bool getPaintAfterStart ()
        {
            return true;
        }

        [JavaFlags(4)]
        public override int getBorderStyle ()
        {
            return 1;
        }

        [JavaFlags(4)]
        public override bool getMaxButton ()
        {
            return false;
        }

        [JavaFlags(4)]
        public override bool getMinButton ()
        {
            return false;
        }

        [JavaFlags(4)]
        public override bool getCtrlBox ()
        {
            return true;
        }

        [JavaFlags(4)]
        public override bool getShowInTaskbar ()
        {
            return false;
        }

        [JavaFlags(4)]
        public override string getFormIcon ()
        {
            return "";
        }

        [JavaFlags(4)]
        public override bool getAutocenter ()
        {
            return false;
        }

        /// <summary>
        /// Goes through execute_int to start(); customExecute reads AV6Ns1 only after this call
        /// returns.
        /// </summary>
        public void execute()
        {
            wselns gxW = this ;
            gxW.execute_int();
        }

        private void execute_int()
        {
            this.start();
        }

        [JavaFlags(4)]
        public override void standAlone ()
        {
            this.E11V0X2();
        }

        /// <summary>
        /// Reads the control into AV5Ns, runs standAlone (which ends in the empty nextLoad), then
        /// writes AV5Ns back, so a refresh keeps the current selection.
        /// </summary>
        [JavaFlags(4)]
        public override void GXRefresh ()
        {
            ControlsToVariables();
            GXRefreshCommand();
        }

        [JavaFlags(4)]
        public void GXRefreshCommand ()
        {
            standAlone();
            VariablesToControls();
        }

        /// <summary>
        /// eventLevelContext first pulls the list box value into AV5Ns, so the copy below takes the
        /// current selection and not a stale one.
        /// </summary>
        public void E12V0X2 ()
        {
            eventLevelContext();
            AV6Ns1 = AV5Ns;
            returnInSub = true;
            // Closes the panel after the result is stored, letting customExecute return the chosen
            // value.
            cleanup();
        }
		
        [JavaFlags(4)]
        public override void GXStart ()
        {
            this.E13V0X2();
        }

        /// <summary>
        /// Reads the control first, then empties the box before adding entries; an empty list
        /// leaves the box empty, and list must already be set or list.size() throws.
        /// </summary>
        public void E13V0X2 ()
        {
            eventNoLevelContext();
            ((GXListBox) (lstavNs.getGXComponent())).removeAllItems();
            for(int i = 0; i < list.size(); i++)
                ((GXListBox) (lstavNs.getGXComponent())).addItem(list.elementAt(i), list.elementAt(i));
        }

        /// <summary>
        /// Example: with list holding "a" and "b", choosing "b" and firing E12V0X2 makes this
        /// return "b"; with no choice it returns AV6Ns1 unchanged, empty after initialize.
        /// </summary>
        public string customExecute(Vector list )
        {
            this.list = list;
            execute();
            return AV6Ns1;
        }

        [JavaFlags(4)]
        public void nextLoad ()
        {
        }

        [JavaFlags(4)]
        public void E11V0X2 ()
        {
            this.nextLoad();
        }

        [JavaFlags(4)]
        public override void screen ()
        {
            GXPanel1 = new GXPanel(this, 3, 21, 189, 150);
            this.setIBackground(UIFactory.getColor(15));
            this.setIForeground(UIFactory.getColor(6));
            GXPanel1.refreshFrame();
            lstavNs = new GUIObjectString(new GXListBox(GXPanel1), GXPanel1, 12, 7, 167, 127, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV5Ns");
            ((GXListBox) (lstavNs.getGXComponent())).addItem("12345678901234567890", "12345678901234567890");
            lstavNs.addFocusListener(this);
            lstavNs.addMouseListener(this);
            lstavNs.getGXComponent().setHelpId("HLP_WSelNS.htm");
            // Only lstavNs is focusable, which is why setFocusFirst targets it directly.
            focusManager.setControlList(new IFocusableControl[] {lstavNs});
        }

        [JavaFlags(4)]
        public override void setFocusFirst ()
        {
            setFocus(lstavNs, true);
        }

        public override void reloadDynamicLists (int id )
        {
        }

        [JavaFlags(4)]
        public override void VariablesToControls ()
        {
            lstavNs.setValue( AV5Ns );
        }

        [JavaFlags(4)]
        public override void ControlsToVariables ()
        {
            AV5Ns = lstavNs.getValue();
        }

        [JavaFlags(4)]
        public void eventNoLevelContext ()
        {
            this.ControlsToVariables();
        }

        [JavaFlags(4)]
        public override void eventLevelContext ()
        {
            ControlsToVariables();
        }

        [JavaFlags(4)]
        public void eventLevelResetContext ()
        {
        }

        [JavaFlags(4)]
        public void reloadGridRow ()
        {
        }

        [JavaFlags(4)]
        public override void actionEventDispatch (object eventSource)
        {
        }

        [JavaFlags(4)]
        public override void setCurrentGXCursor (object eventSource )
        {
            // Only events from the list box change the cursor; any other source leaves it alone.
            if (lstavNs.isEventSource(eventSource))
            {
                setGXCursor( lstavNs.getGXCursor() );
            }
            else
            {
            }
        }

        [JavaFlags(4)]
        public override void gotFocusEventDispatch (object eventSource )
        {
        }

        [JavaFlags(4)]
        public override void focusEventDispatch (object eventSource )
        {
        }

        [JavaFlags(4)]
        public override void updateAttributes (object eventSource )
        {
            // Keeps AV5Ns in step whenever the list box is the event source.
            if (lstavNs.isEventSource(eventSource))
            {
                AV5Ns = lstavNs.getValue();
            }
            else
            {
            }
        }

        [JavaFlags(4)]
        public override void itemEventDispatch (object eventSource )
        {
        }

        public override void mouseEventDispatch (object eventSource , int modifier)
        {
            // Both checks are required; other sources or modifier values do nothing.
            if (lstavNs.isEventSource(eventSource) && modifier == 2)
            {
                this.E12V0X2();
            }
        }

        public override bool keyEventDispatch (object eventSource , int keyCode )
        {
            // Returns whatever triggerEventEnter reports; no keys are handled here.
            if (triggerEventEnter(eventSource , keyCode))
            {
                return true;
            }
            return false;
        }

        public override bool menuActionPerformed (string action )
        {
            return false;
    }

        public void refreshArray (string array )
        {
        }

        [JavaFlags(4)]
        public override void cleanup ()
        {
            // The cleanedUp check makes repeated calls return early, so base and Application
            // cleanup are not run twice once the flag is set.
            if (cleanedUp)
                return ;
            base.cleanup();
            Application.cleanup(this.context, this , this.remoteHandle);
        }

        /// <summary>
        /// Resets the result, the selection and the error code; reloadDynamicLists does nothing in
        /// this class.
        /// </summary>
        public override void initialize ()
        {
            AV6Ns1 = "";
            AV5Ns = "";
            returnInSub = false;
            reloadDynamicLists(0);
            Gx_err = (short) (0);
        }
	}
}
