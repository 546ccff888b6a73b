/*
 * Shows per-query statistics from the ResultCache singleton in a non-modal window. A sortable grid
 * holds one row per cached sentence, and below it sit the totals, the cache drops, the storage
 * usage and the full text of the selected sentence. screen builds the controls and gives the grid
 * a load producer and a flow object; both are inner classes that forward back into this window. A
 * load runs runLoad_load04 and then E11V012, which walks the cache stats, fills the row variables
 * and calls subGrid.loadCommand once per sentence, while loadToBuffer04 turns the row variables
 * into grid elements. The AV fields are the shared working state, the cV fields hold the values
 * the grid last loaded with, and AV17Restar carries a Restart click into the next load.
 */
namespace com.elderen.ui {
    public sealed class wcachestats : GXWorkpanel {
        /// <summary>
        /// Restart request flag. E13V012 sets it to 1 and E14V012 sets it to 0 before each grid
        /// refresh. E11V012 restarts the cache only when it is 1 and then clears it, so one Restart
        /// click restarts the cache once.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public sbyte AV17Restar;
        /// <summary>
        /// The cV fields are snapshots of the AV totals and the full sentence, taken by
        /// resetSubfileConditions_flow04. autoRefresh_flow04 reloads the grid when any AV value
        /// differs from its snapshot.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public short cV23Cached;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public short AV9Fullloa;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public short AV23Cached;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public short Gx_err;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int cV20Sumcac;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int cV19Sumful;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int cV21Sumtot;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int AV18Ttl;
        /// <summary>
        /// Running totals summed in E11V012 over all sentences and shown in the edits under the
        /// grid. The long total of cached sizes is also the numerator of AV24Usage.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int AV20Sumcac;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int AV19Sumful;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int AV21Sumtot;
        /// <summary>
        /// Row values for the sentence being loaded or the grid row being read.
        /// variablesToSubfile04 and subfileToVariables04 copy six fields (AV5Sentenc, AV9Fullloa,
        /// AV8Cacheab, AV7Totalhi, AV14Cached, AV18Ttl) to and from a row element.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int AV8Cacheab;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public int AV7Totalhi;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public long cV22Sumcac;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public long AV22Sumcac;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public long AV14Cached;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public double cV24Usage;
        /// <summary>
        /// The cached-size total as a percentage of the cache storage size. It stays 0 when the
        /// storage size is 0.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public double AV24Usage;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public string AV5Sentenc;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public string cV6Fullsen;
        /// <summary>
        /// Text for the full-sentence box. It is copied from the row's AV5Sentenc when a grid item
        /// event fires.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public string AV6Fullsen;
        /// <summary>
        /// Row element used as the transfer buffer between the row variables and the grid.
        /// eventLevelContext and reloadGridRow replace it with the current grid row or a blank
        /// element, so callers that need the previous one save and restore it.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public subwcachestats04 subwcachestats04;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GXPanel GXPanel1;
        /// <summary>
        /// The grid, created in screen. GXRefreshCommand, the button handlers and the flow
        /// callbacks all act on it.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GXSubfile subGrid;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GUIObjectShort edtavCachedrops;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GUIObjectDouble edtavUsage;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GUIObjectInt edtavSumfullloaded;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GUIObjectInt edtavSumcacheablehits;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GUIObjectInt edtavSumtotalhits;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GUIObjectLong edtavSumcachedsize;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public GUIObjectString edtavFullsentence;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.IGXButton bttBtn_refresh;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.IGXButton bttbtt12;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.IGXButton bttBtn_cancel;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.ILabel lbllbl19;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.ILabel lbllbl21;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.ILabel lbllbl13;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.ILabel lbllbl23;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.elderen.uifactory.IGXRectangle rctrct18;
        /// <summary>
        /// The one-argument form builds a new ModelContext for this type. openWindow creates
        /// windows through it.
        /// </summary>
        public wcachestats(int remoteHandle) : base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof(wcachestats)))) {
        }
        public wcachestats(int remoteHandle, ModelContext context) : base(remoteHandle, context) {
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override string getObjectName() => "CacheStats";
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override string getFrmTitle() => "Cache Stats";
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override GXMenuBar getMenuBar() => ApplicationUI.getDefaultMenuBar(this);
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getFrmTop() => 0;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getFrmLeft() => 0;
        /// <summary>
        /// The window size matches the GXPanel that screen creates, 694 by 446.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getFrmWidth() => 694;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getFrmHeight() => 446;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override string getHelpId() => "HLP_WCacheStats.htm";
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getFrmBackground() => com.elderen.uifactory.UIFactory.getColor(15);
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getFrmForeground() => com.elderen.uifactory.UIFactory.getColor(6);
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool isMainProgram() => false;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool isModal() => false;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public bool hasDBAccess() => false;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getRefreshTimeout() => 0;
        public override bool getRefreshTimeoutAlways() => false;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool getPaintAfterStart() => true;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override int getBorderStyle() => 2;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool getMaxButton() => true;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool getMinButton() => true;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool getCtrlBox() => true;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool getShowInTaskbar() => true;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override string getFormIcon() => "";
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool getAutocenter() => false;
        /// <summary>
        /// Runs start through execute_int. openWindow calls this on a new instance.
        /// </summary>
        public void execute() {
            execute_int();
        }
        private void execute_int() => start();
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void standAlone() {
        }
        /// <summary>
        /// Entry point of a grid load, reached through CacheStats_load04.runLoad. A fresh holder
        /// element is set before E11V012, so the values E11V012 writes at its start go into a new
        /// element and not into a row already in the grid.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
        public void runLoad_load04() {
            this.subwcachestats04 = new subwcachestats04();
            E11V012();
        }
        /// <summary>
        /// Reads the controls, then hands off to GXRefreshCommand, which reads them again before
        /// going on.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void GXRefresh() {
            ControlsToVariables();
            GXRefreshCommand();
        }
        /// <summary>
        /// Controls are read into variables before standAlone (empty here) and written back after
        /// it. The grid refresh comes last, after the totals are back in their edits.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void GXRefreshCommand() {
            ControlsToVariables();
            standAlone();
            VariablesToControls();
            subGrid.refresh();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void refreshEvent() {
        }
        /// <summary>
        /// Always true, so the last clause of the test in autoRefresh_flow04 is always false, and
        /// only a changed value triggers a reload.
        /// </summary>
        public bool isLoadAtStartup_flow04() => true;
        /// <summary>
        /// Reloads the grid when the full sentence or any total differs from its snapshot, then
        /// takes a new snapshot so the same change does not reload twice. Example: AV20Sumcac is 12
        /// and cV20Sumcac is 10, so subfile.refresh runs and cV20Sumcac becomes 12.
        /// </summary>
        public void autoRefresh_flow04(GXSubfile subfile, bool loadedFirstTime) {
            if (GXutil.strcmp(AV6Fullsen, cV6Fullsen) != 0 || AV20Sumcac != cV20Sumcac || AV22Sumcac != cV22Sumcac || AV19Sumful != cV19Sumful || AV21Sumtot != cV21Sumtot || AV23Cached != cV23Cached || AV24Usage != cV24Usage || !loadedFirstTime && !isLoadAtStartup_flow04()) {
                subfile.refresh();
                resetSubfileConditions_flow04();
            }
        }
        /// <summary>
        /// Copies each of the seven watched AV fields into its cV snapshot. It runs after a reload
        /// in autoRefresh_flow04 and also when the grid calls it through CacheStats_flow04.
        /// </summary>
        public void resetSubfileConditions_flow04() {
            cV6Fullsen = AV6Fullsen;
            cV20Sumcac = AV20Sumcac;
            cV22Sumcac = AV22Sumcac;
            cV19Sumful = AV19Sumful;
            cV21Sumtot = AV21Sumtot;
            cV23Cached = AV23Cached;
            cV24Usage = AV24Usage;
        }
        /// <summary>
        /// Blank row element for the grid, the same kind that runLoad_load04 and eventLevelContext
        /// create.
        /// </summary>
        public GXSubfileElement getNewSubfileElement_flow04() => new subwcachestats04();
        public bool getSearch_flow04(GXSubfileElement subfileElement) => true;
        public void setConditionalColor_flow04(GUIObject comp, GXSubfileElement element) {
        }
        /// <summary>
        /// Returns the opposite of enabled for every column and row: a disabled cell gets true and
        /// an enabled one gets false.
        /// </summary>
        public bool getNoaccept_flow04(int col, GXSubfileElement element, bool enabled) {
            return !enabled;
        }
        /// <summary>
        /// Only reads the controls into variables, through GXRefreshCommand04; it does not reload
        /// the grid.
        /// </summary>
        public void refresh_flow04() => GXRefreshCommand04();
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void GXRefreshCommand04() => ControlsToVariables();
        /// <summary>
        /// Builds a new element from the current row variables and appends it to the grid, then
        /// restores the previous holder so the appended element is not reused as the next buffer.
        /// variablesToSubfile04 must run after the new element is assigned, or the copy would land
        /// in the old holder.
        /// </summary>
        public void loadToBuffer04() {
            subwcachestats04 savedElement = this.subwcachestats04;
            this.subwcachestats04 = new subwcachestats04();
            variablesToSubfile04();
            subGrid.addElement((GXSubfileElement)this.subwcachestats04);
            this.subwcachestats04 = savedElement;
        }
        /// <summary>
        /// Load body. It optionally restarts the cache, resets the totals, reads each sentence's
        /// stats into the row variables and accumulates them, then sets cache drops and usage.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
        private void E11V012() {
            // The row values left from the last pass go into the holder element set by
            // runLoad_load04. They are then cleared, so the full-load count and TTL start each
            // pass from 0.
            this.subwcachestats04.setVFullloaded(AV9Fullloa);
            this.subwcachestats04.setVTtl(AV18Ttl);
            AV9Fullloa = 0;
            AV18Ttl = 0;
            // One instance is taken and used for every read in the pass, unless the restart branch
            // replaces it.
            com.elderen.db.ResultCache cache = com.elderen.db.ResultCache.getInstance();
            // Restart branch. After restartCache the instance is fetched again, so the pass reads
            // whatever getInstance returns after the restart. The flag is cleared so later loads,
            // such as one from Refresh, do not restart again.
            if (AV17Restar == 1) {
                com.elderen.db.ResultCache.restartCache();
                cache = com.elderen.db.ResultCache.getInstance();
                AV17Restar = 0;
            }
            // Totals are reset before the loop because each load recomputes them from scratch.
            // Without this a reload would add onto the previous totals.
            AV20Sumcac = 0;
            AV22Sumcac = 0L;
            AV19Sumful = 0;
            AV21Sumtot = 0;
            AV24Usage = 0d;
            AV23Cached = 0;
            // Expired entries are removed before the keys are read, so the rows and totals cover
            // only what remains.
            cache.removeExpiredEntries();
            // Rows arrive in the stats table's enumeration order, with no sorting here. The grid
            // sorts when a column header is clicked (setSortOnClick).
            java.util.Enumeration sentences = cache.getStats().keys();
            while (sentences.hasMoreElements()) {
                string sentence = (string)sentences.nextElement();
                AV5Sentenc = sentence;
                // Five stats are read per sentence into the row variables. The full-load count is
                // cast to short and the TTL to int to fit their fields.
                AV9Fullloa = (short)cache.getStatsFullLoaded(sentence);
                AV8Cacheab = cache.getStatsHitsCached(sentence);
                AV7Totalhi = cache.getStatsHits(sentence);
                AV14Cached = cache.getStatsCacheSize(sentence);
                AV18Ttl = (int)cache.getStatsTTL(sentence);
                // Each sentence adds to the totals before its row is loaded. Example: two
                // sentences with 3 and 5 cached hits give AV20Sumcac = 8.
                AV20Sumcac += AV8Cacheab;
                AV22Sumcac += AV14Cached;
                AV19Sumful += AV9Fullloa;
                AV21Sumtot += AV7Totalhi;
                // Asks the grid to load a row while the row variables still hold this sentence's
                // values.
                subGrid.loadCommand();
            }
            // Cache drops are read once, after the loop.
            AV23Cached = (short)cache.getCacheDrops();
            // Multiplying by 100d first makes the arithmetic double, so the long total is not
            // truncated. A zero storage size skips the division and leaves usage at 0. Example:
            // 2,500,000 cached out of 10,000,000 gives 25.0.
            if (cache.getCacheStorageSize() != 0L) AV24Usage = AV22Sumcac * 100d / cache.getCacheStorageSize();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void closeCursors04() {
        }
        /// <summary>
        /// Runs on a grid item event. eventLevelContext loads the selected row into the row
        /// variables, and that row's sentence is then copied into AV6Fullsen and shown in the box.
        /// </summary>
        public void E12V012() {
            eventLevelContext();
            AV6Fullsen = AV5Sentenc;
            edtavFullsentence.setValue(AV6Fullsen);
        }
        /// <summary>
        /// Restart button. It sets the flag and calls refreshKeep; the cache restart itself happens
        /// in E11V012 during the reload.
        /// </summary>
        public void E13V012() {
            eventLevelContext();
            AV17Restar = 1;
            subGrid.refreshKeep();
        }
        /// <summary>
        /// Refresh button. It clears the flag so the reload only rereads the stats.
        /// </summary>
        public void E14V012() {
            eventLevelContext();
            AV17Restar = 0;
            subGrid.refreshKeep();
        }
        /// <summary>
        /// Start event. It only reads the controls into variables.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void GXStart() => E15V012();
        public void E15V012() => eventNoLevelContext();
        /// <summary>
        /// Uses -1 as the remote handle when none is given.
        /// </summary>
        public static void openWindow() => openWindow(-1);
        /// <summary>
        /// If isObjectOpened reports 1 for the name "WCache Stats", that window gets focus.
        /// Otherwise a new window is created and executed.
        /// </summary>
        public static void openWindow(int remoteHandle) {
            if (com.elderen.uifactory.UIFactory.isObjectOpened("WCache Stats") == 1) com.elderen.uifactory.UIFactory.objectSetFocus("WCache Stats"); else new wcachestats(remoteHandle).execute();
        }
        /// <summary>
        /// Builds the controls in a fixed order: panel, grid with its six columns, totals edits,
        /// buttons, labels and rectangle, then the change links and the focus order. The grid gets
        /// loadProducer and subfileFlow, both pointing back to this window.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void screen() {
            GXPanel1 = new GXPanel((GXWorkpanel)this, 3, 21, 694, 446);
            setIBackground(com.elderen.uifactory.UIFactory.getColor(15));
            setIForeground(com.elderen.uifactory.UIFactory.getColor(6));
            GXPanel1.refreshFrame();
            wcachestats.CacheStats_load04 loadProducer = new wcachestats.CacheStats_load04(this, this);
            wcachestats.CacheStats_flow04 subfileFlow = new wcachestats.CacheStats_flow04(this, this);
            // Each of the six column definitions names an AV field as a string. Those names match
            // the six row fields that variablesToSubfile04 and subfileToVariables04 copy.
            GXColumnDefinition[] columns = new GXColumnDefinition[6];
            columns[0] = new GXColumnDefinition(new GUIObjectString((GXComponent)new GXEdit(512, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 325, 19, GXPanel1, false, 0, GXTypeConstants.CHAR, false, false), (GXPanel)null, 0, 0, 324, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV5Sentenc"), "Sentence", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 324, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, true);
            columns[1] = new GXColumnDefinition(new GUIObjectShort((GXComponent)new GXEdit(4, "9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 52, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), (GXPanel)null, 0, 0, 51, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV9Fullloa"), "# Sen", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 51, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), true, true);
            columns[2] = new GXColumnDefinition(new GUIObjectInt((GXComponent)new GXEdit(6, "ZZZZZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 76, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), (GXPanel)null, 0, 0, 75, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV8Cacheab"), "Cached hits", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 75, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, true);
            columns[3] = new GXColumnDefinition(new GUIObjectInt((GXComponent)new GXEdit(6, "ZZZZZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 45, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), (GXPanel)null, 0, 0, 44, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV7Totalhi"), "Hits", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 44, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, true);
            columns[4] = new GXColumnDefinition(new GUIObjectLong((GXComponent)new GXEdit(10, "ZZZZZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 79, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), (GXPanel)null, 0, 0, 78, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV14Cached"), "Cached Size", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 78, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, true);
            columns[5] = new GXColumnDefinition(new GUIObjectInt((GXComponent)new GXEdit(6, "ZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 65, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), (GXPanel)null, 0, 0, 64, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV18Ttl"), "TTL", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 64, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), true, true);
            // subGrid is assigned inside the addSubfile argument, so it is set before the
            // listeners below are attached.
            addSubfile(subGrid = new GXSubfile(loadProducer, subfileFlow, false, columns, 13, 18, GXPanel1, 5, 8, 683, 255, 18));
            subGrid.addActionListener(this);
            subGrid.addFocusListener(this);
            subGrid.setTimeoutInterval(5000);
            subGrid.setTimeoutTriggering(0);
            subGrid.setSortOnClick(true);
            subGrid.addItemListener(this);
            // Totals edits, each named after the AV field that VariablesToControls writes and
            // ControlsToVariables reads.
            edtavCachedrops = new GUIObjectShort((GXComponent)new GXEdit(4, "ZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 89, 272, 34, 17, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, true), GXPanel1, 89, 272, 34, 17, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV23Cached");
            ((GXEdit)edtavCachedrops.getGXComponent()).setAlignment(1);
            edtavCachedrops.addFocusListener((com.elderen.uifactory.IFocusListener)this);
            edtavCachedrops.getGXComponent().setHelpId("HLP_WCacheStats.htm");
            edtavUsage = new GUIObjectDouble((GXComponent)new GXEdit(5, "Z9.99", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 180, 272, 41, 17, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, true), GXPanel1, 180, 272, 41, 17, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV24Usage");
            ((GXEdit)edtavUsage.getGXComponent()).setAlignment(0);
            edtavUsage.addFocusListener((com.elderen.uifactory.IFocusListener)this);
            edtavUsage.getGXComponent().setHelpId("HLP_WCacheStats.htm");
            edtavSumfullloaded = new GUIObjectInt((GXComponent)new GXEdit(6, "ZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 351, 272, 48, 17, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, true), GXPanel1, 351, 272, 48, 17, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV19Sumful");
            ((GXEdit)edtavSumfullloaded.getGXComponent()).setAlignment(1);
            edtavSumfullloaded.addFocusListener((com.elderen.uifactory.IFocusListener)this);
            edtavSumfullloaded.getGXComponent().setHelpId("HLP_WCacheStats.htm");
            edtavSumcacheablehits = new GUIObjectInt((GXComponent)new GXEdit(8, "ZZZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 408, 272, 62, 17, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, true), GXPanel1, 408, 272, 62, 17, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV20Sumcac");
            ((GXEdit)edtavSumcacheablehits.getGXComponent()).setAlignment(1);
            edtavSumcacheablehits.addFocusListener((com.elderen.uifactory.IFocusListener)this);
            edtavSumcacheablehits.getGXComponent().setHelpId("HLP_WCacheStats.htm");
            edtavSumtotalhits = new GUIObjectInt((GXComponent)new GXEdit(5, "ZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 477, 272, 41, 17, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, true), GXPanel1, 477, 272, 41, 17, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV21Sumtot");
            ((GXEdit)edtavSumtotalhits.getGXComponent()).setAlignment(1);
            edtavSumtotalhits.addFocusListener((com.elderen.uifactory.IFocusListener)this);
            edtavSumtotalhits.getGXComponent().setHelpId("HLP_WCacheStats.htm");
            edtavSumcachedsize = new GUIObjectLong((GXComponent)new GXEdit(10, "ZZZZZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 525, 272, 76, 17, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, true), GXPanel1, 525, 272, 76, 17, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV22Sumcac");
            ((GXEdit)edtavSumcachedsize.getGXComponent()).setAlignment(1);
            edtavSumcachedsize.addFocusListener((com.elderen.uifactory.IFocusListener)this);
            edtavSumcachedsize.getGXComponent().setHelpId("HLP_WCacheStats.htm");
            // Multi-line LONGVARCHAR edit, 598 by 134, that shows the selected sentence in full.
            edtavFullsentence = new GUIObjectString((GXComponent)new GXEdit(256, "", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 6, 301, 598, 134, GXPanel1, false, 2, GXTypeConstants.LONGVARCHAR, false, true), GXPanel1, 6, 301, 598, 134, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV6Fullsen");
            ((GXEdit)edtavFullsentence.getGXComponent()).setAlignment(0);
            edtavFullsentence.addFocusListener((com.elderen.uifactory.IFocusListener)this);
            edtavFullsentence.getGXComponent().setHelpId("HLP_WCacheStats.htm");
            bttBtn_refresh = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "Refresh", 611, 311, 69, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
            bttBtn_refresh.setTooltip("Refresh");
            bttBtn_refresh.addActionListener(this);
            bttbtt12 = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "Restart", 611, 346, 69, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
            bttbtt12.setTooltip("Restart");
            bttbtt12.addActionListener(this);
            bttBtn_cancel = com.elderen.uifactory.UIFactory.getGXButton(GXPanel1, "Close", 611, 381, 69, 23, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
            bttBtn_cancel.setTooltip("Close");
            bttBtn_cancel.addActionListener(this);
            // Close fires no events; actionEventDispatch handles it by calling cleanup.
            bttBtn_cancel.setFiresEvents(false);
            lbllbl19 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "Cache Drops:", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 9, 273, 78, 13);
            lbllbl21 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "Usage:", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 137, 273, 41, 13);
            lbllbl13 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "Total:", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 306, 273, 34, 13);
            lbllbl23 = com.elderen.uifactory.UIFactory.getLabel(GXPanel1, "%", 0, int.MaxValue, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 221, 274, 10, 13);
            rctrct18 = com.elderen.uifactory.UIFactory.getGXRectangle(GXPanel1, 2, 346, 267, 258, 1, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(0, 0, 128), 0);
            // Links each totals edit and the sentence box to the grid through refreshOnChange.
            edtavFullsentence.refreshOnChange(subGrid);
            edtavSumcacheablehits.refreshOnChange(subGrid);
            edtavSumcachedsize.refreshOnChange(subGrid);
            edtavSumfullloaded.refreshOnChange(subGrid);
            edtavSumtotalhits.refreshOnChange(subGrid);
            edtavCachedrops.refreshOnChange(subGrid);
            edtavUsage.refreshOnChange(subGrid);
            // Focus order: grid first, then the totals edits left to right as placed, then the
            // sentence box and the three buttons, eleven entries in all.
            IFocusableControl[] controls = new IFocusableControl[11];
            controls[0] = subGrid;
            controls[1] = edtavCachedrops;
            controls[2] = edtavUsage;
            controls[3] = edtavSumfullloaded;
            controls[4] = edtavSumcacheablehits;
            controls[5] = edtavSumtotalhits;
            controls[6] = edtavSumcachedsize;
            controls[7] = edtavFullsentence;
            controls[8] = bttBtn_refresh;
            controls[9] = bttbtt12;
            controls[10] = bttBtn_cancel;
            focusManager.setControlList(controls);
        }
        /// <summary>
        /// First focus goes to the grid, which is also first in the focus list.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void setFocusFirst() => setFocus((IFocusableControl)subGrid, true);
        public override void reloadDynamicLists(int id) {
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void variablesToSubfile04() {
            this.subwcachestats04.setVSentence(AV5Sentenc);
            this.subwcachestats04.setVFullloaded(AV9Fullloa);
            this.subwcachestats04.setVCacheablehits(AV8Cacheab);
            this.subwcachestats04.setVTotalhits(AV7Totalhi);
            this.subwcachestats04.setVCachedsize(AV14Cached);
            this.subwcachestats04.setVTtl(AV18Ttl);
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void subfileToVariables04() {
            AV5Sentenc = this.subwcachestats04.getVSentence();
            AV9Fullloa = this.subwcachestats04.getVFullloaded();
            AV8Cacheab = this.subwcachestats04.getVCacheablehits();
            AV7Totalhi = this.subwcachestats04.getVTotalhits();
            AV14Cached = this.subwcachestats04.getVCachedsize();
            AV18Ttl = this.subwcachestats04.getVTtl();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void VariablesToControls() {
            if (cleanedUp) return;
            edtavFullsentence.setValue(AV6Fullsen);
            edtavSumcacheablehits.setValue((long)AV20Sumcac);
            edtavSumcachedsize.setValue(AV22Sumcac);
            edtavSumfullloaded.setValue((long)AV19Sumful);
            edtavSumtotalhits.setValue((long)AV21Sumtot);
            edtavCachedrops.setValue((long)AV23Cached);
            edtavUsage.setValue(AV24Usage);
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void ControlsToVariables() {
            if (cleanedUp) return;
            AV6Fullsen = edtavFullsentence.getValue();
            AV20Sumcac = edtavSumcacheablehits.getValue();
            AV22Sumcac = edtavSumcachedsize.getValue();
            AV19Sumful = edtavSumfullloaded.getValue();
            AV21Sumtot = edtavSumtotalhits.getValue();
            AV23Cached = edtavCachedrops.getValue();
            AV24Usage = edtavUsage.getValue();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void eventNoLevelContext() => ControlsToVariables();
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void eventLevelContext() {
            ControlsToVariables();
            if (subGrid.inValidElement()) this.subwcachestats04 = (subwcachestats04)subGrid.getCurrentElement(); else this.subwcachestats04 = new subwcachestats04();
            subfileToVariables04();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void eventLevelResetContext() {
            variablesToSubfile04();
            subGrid.refreshLineValue(this.subwcachestats04);
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public void reloadGridRow() {
            if (subGrid.inValidElement()) this.subwcachestats04 = (subwcachestats04)subGrid.getCurrentElement(); else this.subwcachestats04 = new subwcachestats04();
            subfileToVariables04();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void actionEventDispatch(object eventSource) {
            if (bttBtn_cancel.isEventSource(eventSource)) {
                if (canCleanup()) cleanup();
            } else if (bttBtn_refresh.isEventSource(eventSource)) E14V012(); else if (bttbtt12.isEventSource(eventSource)) E13V012();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void setCurrentGXCursor(object eventSource) {
            if (edtavFullsentence.isEventSource(eventSource)) setGXCursor(edtavFullsentence.getGXCursor()); else if (edtavSumcacheablehits.isEventSource(eventSource)) setGXCursor(edtavSumcacheablehits.getGXCursor()); else if (edtavSumcachedsize.isEventSource(eventSource)) setGXCursor(edtavSumcachedsize.getGXCursor()); else if (edtavSumfullloaded.isEventSource(eventSource)) setGXCursor(edtavSumfullloaded.getGXCursor()); else if (edtavSumtotalhits.isEventSource(eventSource)) setGXCursor(edtavSumtotalhits.getGXCursor()); else if (edtavCachedrops.isEventSource(eventSource)) setGXCursor(edtavCachedrops.getGXCursor()); else if (edtavUsage.isEventSource(eventSource)) setGXCursor(edtavUsage.getGXCursor());
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void gotFocusEventDispatch(object eventSource) {
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void focusEventDispatch(object eventSource) {
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void updateAttributes(object eventSource) {
            if (edtavFullsentence.isEventSource(eventSource)) AV6Fullsen = edtavFullsentence.getValue(); else if (edtavSumcacheablehits.isEventSource(eventSource)) AV20Sumcac = edtavSumcacheablehits.getValue(); else if (edtavSumcachedsize.isEventSource(eventSource)) AV22Sumcac = edtavSumcachedsize.getValue(); else if (edtavSumfullloaded.isEventSource(eventSource)) AV19Sumful = edtavSumfullloaded.getValue(); else if (edtavSumtotalhits.isEventSource(eventSource)) AV21Sumtot = edtavSumtotalhits.getValue(); else if (edtavCachedrops.isEventSource(eventSource)) AV23Cached = edtavCachedrops.getValue(); else if (edtavUsage.isEventSource(eventSource)) AV24Usage = edtavUsage.getValue();
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void itemEventDispatch(object eventSource) {
            if (subGrid.isEventSource(eventSource)) {
                subwcachestats04 savedElement = this.subwcachestats04;
                E12V012();
                this.subwcachestats04 = savedElement;
            }
        }
        public override void mouseEventDispatch(object eventSource, int modifier) {
        }
        /// <summary>
        /// Enter-key handling is delegated, and its result is returned as the handled flag.
        /// </summary>
        public override bool keyEventDispatch(object eventSource, int keyCode) {
            return triggerEventEnter(eventSource, keyCode);
        }
        public override bool menuActionPerformed(string action) => false;
        public override com.elderen.uifactory.IGXButton getCancelButton() => bttBtn_cancel;
        public void refreshArray(string array) {
        }
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void cleanup() {
            if (cleanedUp) return;
            GXExit();
            base.cleanup();
            Application.cleanup(context, (object)this, remoteHandle);
        }
        /// <summary>
        /// Sets every cV snapshot equal to its AV field, so the first autoRefresh_flow04 check
        /// finds no difference until a value changes. A new holder element is ready before the
        /// first load.
        /// </summary>
        public override void initialize() {
            this.subwcachestats04 = new subwcachestats04();
            cV6Fullsen = "";
            cV20Sumcac = 0;
            cV22Sumcac = 0L;
            cV19Sumful = 0;
            cV21Sumtot = 0;
            cV23Cached = 0;
            cV24Usage = 0d;
            AV9Fullloa = 0;
            AV18Ttl = 0;
            AV17Restar = 0;
            AV20Sumcac = 0;
            AV22Sumcac = 0L;
            AV19Sumful = 0;
            AV21Sumtot = 0;
            AV24Usage = 0d;
            AV23Cached = 0;
            AV5Sentenc = "";
            AV8Cacheab = 0;
            AV7Totalhi = 0;
            AV14Cached = 0L;
            AV6Fullsen = "";
            reloadDynamicLists(0);
            Gx_err = 0;
        }
        [com.ms.vjsharp.cor.JavaFlags(49)]
        [com.ms.vjsharp.cor.InnerAttribute]
        public sealed class CacheStats_load04 : GXLoadProducer {
            [com.ms.vjsharp.cor.JavaFlags(0)]
            public wcachestats _sf;
            public CacheStats_load04(wcachestats outer, wcachestats uType) {
                _sf = uType;
            }
            public override void loadToBuffer() => _sf.loadToBuffer04();
            [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
            public override void runLoad() => _sf.runLoad_load04();
            public override void closeCursors() => _sf.closeCursors04();
        }
        [com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/ui/GXSubfileFlow;")]
        [com.ms.vjsharp.cor.JavaFlags(49)]
        [com.ms.vjsharp.cor.InnerAttribute]
        public sealed class CacheStats_flow04 : GXSubfileFlowBase, GXSubfileFlow {
            [com.ms.vjsharp.cor.JavaFlags(0)]
            public wcachestats _sf;
            public CacheStats_flow04(wcachestats outer, wcachestats uType) {
                _sf = uType;
            }
            public override bool isLoadAtStartup() => _sf.isLoadAtStartup_flow04();
            public override void autoRefresh(GXSubfile subfile, bool loadedFirstTime) => _sf.autoRefresh_flow04(subfile, loadedFirstTime);
            public override void resetSubfileConditions() => _sf.resetSubfileConditions_flow04();
            public override GXSubfileElement getNewSubfileElement() => _sf.getNewSubfileElement_flow04();
            public override void refreshScreen() => _sf.VariablesToControls();
            public override bool getSearch(GXSubfileElement subfileElement) => _sf.getSearch_flow04(subfileElement);
            public override void setConditionalColor(GUIObject comp, GXSubfileElement element) => _sf.setConditionalColor_flow04(comp, element);
            public override bool getNoaccept(int col, GXSubfileElement element, bool enabled) => _sf.getNoaccept_flow04(col, element, enabled);
            public override void refresh() => _sf.refresh_flow04();
        }
    }
}
