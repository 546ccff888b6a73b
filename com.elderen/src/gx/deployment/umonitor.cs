/*
 * Runs a desktop window that monitors an application server through a ClientAdmin. It lists the
 * users connected to a chosen namespace in a five-column grid and offers disconnect, namespace
 * reset, shutdown and pool-information actions. ControlsToVariables copies control values into the
 * AV fields before each event and VariablesToControls copies them back, so those fields are the
 * working state every handler reads. The grid's flow callback refresh leads to E12V0S2, which
 * reconnects through S122 and reads the server total. The grid's load producer runs E11V0S2, which
 * queries users and stages each row for loadToBuffer07. AV25Connec and AV32Shut decide whether
 * those server calls are made at all.
 */
using System.Runtime.CompilerServices;
using com.elderen.distributed;
using com.elderen.internet;
using com.elderen.reports;
using com.elderen.ui;
using com.elderen.uifactory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;

namespace com.elderen.gx.deployment
{
   /// <summary>
   /// Sealed work panel whose fields hold the screen state. The nested Monitor_load07 and
   /// Monitor_flow07 objects pass the grid's callbacks back to this instance.
   /// </summary>
   public sealed class umonitor : com.elderen.ui.GXWorkpanel
   {
      /// <summary>
      /// Client for the server's admin calls. S122 points it at the current AV5Server and AV6Port
      /// before the namespace list is read, and every later call in a refresh uses that host and
      /// port.
      /// </summary>
      [JavaFlags(0)] public ClientAdmin admin;
      /// <summary>
      /// Auto-refresh flag taken from the checkbox, which stores 1 when checked and 0 when
      /// unchecked. S112 uses it both as the visibility of the interval controls and as the first
      /// argument to setRefreshOptions.
      /// </summary>
      [JavaFlags(4)] public sbyte AV21Autore;
      /// <summary>
      /// Set to 1 by E11V0S2 when the last user load returned at least one user. It is reset to 0
      /// at the start of each load. E16V0S2 and E17V0S2 read it to decide whether to warn about
      /// active connections.
      /// </summary>
      [JavaFlags(4)] public sbyte AV24Anycon;
      /// <summary>
      /// Shutdown marker. E17V0S2 sets it to 1 after a confirmed shutdown, so E12V0S2 skips
      /// reconnecting and E11V0S2 skips the user query. E11V0S2 then sets it back to 0, so it
      /// affects exactly one load pass.
      /// </summary>
      [JavaFlags(4)] public sbyte AV32Shut;
      /// <summary>
      /// Connection flag. E12V0S2 clears it, S122 sets it to 1 before asking for namespaces, and
      /// any IOException clears it again. E11V0S2 queries users only while it is nonzero.
      /// </summary>
      [JavaFlags(4)] public sbyte AV25Connec;
      /// <summary>
      /// One-element in/out buffer that passes the auto-refresh flag to the pool-information
      /// windows and carries the returned value back.
      /// </summary>
      [JavaFlags(4)] public sbyte[] GXv_int4;
      /// <summary>
      /// Auto-refresh interval. The label says it is in seconds. E13V0S2 starts it at 10, and S112
      /// and E14V0S2 pass it to setRefreshOptions.
      /// </summary>
      [JavaFlags(4)] public short AV22Interv;
      [JavaFlags(4)] public short[] GXv_int5;
      [JavaFlags(4)] public short Gx_err;
      /// <summary>
      /// Admin port. E13V0S2 fills it from the client preferences' remote admin port, and S122
      /// gives it to admin.setPort.
      /// </summary>
      [JavaFlags(4)] public int AV6Port;
      /// <summary>
      /// Connection handle of the user in the current grid row. E15V0S2 passes it to
      /// admin.userDisconnect after eventLevelContext has loaded it from the selected row.
      /// </summary>
      [JavaFlags(4)] public int AV10Handle;
      /// <summary>
      /// Number of users loaded into the grid for the current namespace. E11V0S2 counts it up from
      /// 0 on each load, and it is shown in the Namespace Total field.
      /// </summary>
      [JavaFlags(4)] public int AV31Total;
      /// <summary>
      /// Idle time in seconds. E11V0S2 derives it from the server's idleTime by dividing by 1000.
      /// </summary>
      [JavaFlags(4)] public int AV13Idle;
      /// <summary>
      /// Server-wide total read by E12V0S2 through admin.getServerTotal and shown in the Server
      /// Total field.
      /// </summary>
      [JavaFlags(4)] public int AV33Totser;
      [JavaFlags(4)] public int[] GXv_int2;
      /// <summary>
      /// Staging copy of a user's handle as a long, narrowed into AV10Handle with an int cast.
      /// </summary>
      [JavaFlags(4)] public long AV17Auxint;
      [JavaFlags(4)] public long AV20Auxlon;
      /// <summary>
      /// Client language code read in E13V0S2. Its lower-cased form selects the Portuguese or
      /// Spanish captions.
      /// </summary>
      [JavaFlags(4)] public string AV26Langua;
      /// <summary>
      /// Confirmation and error texts set per language by E13V0S2. AV28Msgcan is the one shown
      /// whenever an admin call throws an IOException.
      /// </summary>
      [JavaFlags(4)] public string AV27Msgdis;
      [JavaFlags(4)] public string AV28Msgcan;
      [JavaFlags(4)] public string AV29Msgact;
      [JavaFlags(4)] public string AV30Msgsht;
      [JavaFlags(4)] public string AV5Server;
      /// <summary>
      /// Selected namespace. It scopes admin.getUserInfo and admin.resetNamespace.
      /// </summary>
      [JavaFlags(4)] public string AV7Ns;
      [JavaFlags(4)] public string AV18Auxstr;
      [JavaFlags(4)] public string AV14Protoc;
      [JavaFlags(4)] public string AV15Ip;
      [JavaFlags(4)] public string[] GXv_char3;
      [JavaFlags(4)] public string[] GXv_char1;
      /// <summary>
      /// Namespace that was selected before S122 repopulated the combo box, kept so it can be
      /// restored afterwards.
      /// </summary>
      [JavaFlags(4)] public string AV23Antns;
      [JavaFlags(4)] public java.util.Date AV19Auxdat;
      [JavaFlags(4)] public java.util.Date AV12Connti;
      /// <summary>
      /// Lets an event end early when a subroutine asks for it. Callers test it right after S112
      /// and S122.
      /// </summary>
      [JavaFlags(4)] public bool returnInSub;
      /// <summary>
      /// Grid row that event handlers treat as current. eventLevelContext and reloadGridRow set it,
      /// and loadToBuffer07 swaps it only temporarily.
      /// </summary>
      [JavaFlags(4)] public subumonitor07 subumonitor07;
      [JavaFlags(4)] public GXPanel GXPanel1;
      [JavaFlags(4)] public com.elderen.ui.GUIObjectString edtavServer;
      [JavaFlags(4)] public com.elderen.ui.GUIObjectInt edtavPort;
      [JavaFlags(4)] public com.elderen.ui.GUIObjectShort edtavInterval;
      [JavaFlags(4)] public com.elderen.ui.GUIObjectString cmbavNs;
      [JavaFlags(4)] public com.elderen.ui.GUIObjectByte chkavAutoref;
      [JavaFlags(4)] public GXSubfile subSubf;
      [JavaFlags(4)] public com.elderen.ui.GUIObjectInt edtavTotal;
      [JavaFlags(4)] public com.elderen.ui.GUIObjectInt edtavTotserv;
      [JavaFlags(4)] public IGXButton bttBtn1;
      [JavaFlags(4)] public IGXButton bttDisconnect;
      [JavaFlags(4)] public IGXButton bttRefre;
      [JavaFlags(4)] public IGXButton bttShutdown;
      [JavaFlags(4)] public IGXButton bttRopi;
      [JavaFlags(4)] public IGXButton bttReset;
      [JavaFlags(4)] public IGXButton bttRwpi;
      [JavaFlags(4)] public ILabel lblSrv;
      [JavaFlags(4)] public ILabel lblPrt;
      [JavaFlags(4)] public ILabel lblInterval;
      [JavaFlags(4)] public ILabel lblTxt3;
      [JavaFlags(4)] public ILabel lblNstotal;
      [JavaFlags(4)] public ILabel lblStotal;

      /// <summary>
      /// Entry point. It initializes the application with GXcfg, creates the window with handle -1,
      /// registers it as the main program and starts it.
      /// </summary>
      public static void  main( string [] args )
      {
         // Forces the static initializer of ObjectImpl to run before any application setup.
         RuntimeHelpers.RunClassConstructor(typeof(ObjectImpl).TypeHandle);
         Application.init(java.lang.Class.FromType(typeof(com.elderen.gx.deployment.GXcfg)));
         umonitor gxWorkpanel = new umonitor(-1);
         Application.realMainProgram = gxWorkpanel;
         gxWorkpanel.executeCmdLine( args);
         // Runs after executeCmdLine has returned.
         Utilities.cleanupAfterMainReturns();
      }

      /// <summary>
      /// The command-line arguments are not read. This only starts the window.
      /// </summary>
      public  void executeCmdLine( string [] args )
      {
         execute();
      }

      /// <summary>
      /// Builds its own ModelContext for this class. The constructor below takes a context from the
      /// caller instead.
      /// </summary>
      public umonitor( int remoteHandle ) : base( remoteHandle,  new ModelContext(java.lang.Class.FromType(typeof(umonitor))) )
      {
         admin=new ClientAdmin();
      }

      public umonitor( int remoteHandle ,  ModelContext context ) : base( remoteHandle, context)
      {
         admin=new ClientAdmin();
      }

      [JavaFlags(4)] public override string getObjectName( )
      {
         return  "Monitor";
      }

      [JavaFlags(4)] public override string getFrmTitle( )
      {
         return  "EldeRen Application Server Monitor";
      }

      /// <summary>
      /// Menu bar of this window. E13V0S2 renames its items by id, and menuActionPerformed handles
      /// the ones named ro_pool, rw_pool, reset_ns and shut_down_as.
      /// </summary>
      [JavaFlags(4)] public override GXMenuBar getMenuBar( )
      {
         return  new com.elderen.gx.deployment.bmonitor(this);
      }

      [JavaFlags(4)] public override int getFrmTop( )
      {
         return  0;
      }

      [JavaFlags(4)] public override int getFrmLeft( )
      {
         return  0;
      }

      /// <summary>
      /// Form size in the same units as the panel created in screen(), which uses the same 652 by
      /// 405.
      /// </summary>
      [JavaFlags(4)] public override int getFrmWidth( )
      {
         return  652;
      }

      [JavaFlags(4)] public override int getFrmHeight( )
      {
         return  405;
      }

      [JavaFlags(4)] public override string getHelpId( )
      {
         return  "HLP_WMonitor.htm";
      }

      [JavaFlags(4)] public override int getFrmBackground( )
      {
         return  UIFactory.getColor(15);
      }

      [JavaFlags(4)] public override int getFrmForeground( )
      {
         return  UIFactory.getColor(6);
      }

      [JavaFlags(4)] public override bool isMainProgram( )
      {
         return  true;
      }

      [JavaFlags(4)] public override bool isModal( )
      {
         return  false;
      }

      [JavaFlags(4)] public bool hasDBAccess( )
      {
         return  false;
      }

      /// <summary>
      /// Returns 10 and, through getRefreshTimeoutAlways, asks for the timed refresh to apply
      /// always. The active interval is still pushed separately by setRefreshOptions.
      /// </summary>
      [JavaFlags(4)] public override int getRefreshTimeout( )
      {
         return  10;
      }

      public override bool getRefreshTimeoutAlways( )
      {
         return  true;
      }

      [JavaFlags(4)] public override bool getPaintAfterStart( )
      {
         return  true;
      }

      [JavaFlags(4)] public override int getBorderStyle( )
      {
         return  2;
      }

      [JavaFlags(4)] public override bool getMaxButton( )
      {
         return  true;
      }

      [JavaFlags(4)] public override bool getMinButton( )
      {
         return  true;
      }

      [JavaFlags(4)] public override bool getCtrlBox( )
      {
         return  true;
      }

      [JavaFlags(4)] public override bool getShowInTaskbar( )
      {
         return  true;
      }

      [JavaFlags(4)] public override string getFormIcon( )
      {
         return  "";
      }

      [JavaFlags(4)] public override bool getAutocenter( )
      {
         return  false;
      }

      /// <summary>
      /// Starts the window through execute_int and the base class start().
      /// </summary>
      public  void execute( )
      {
         this.execute_int();
      }

      private  void execute_int( )
      {
         this.start();
      }

      /// <summary>
      /// Empty, so GXRefreshCommand's call to it between the two copy steps does nothing here.
      /// </summary>
      [JavaFlags(4)] public override void standAlone( )
      {
      }

      
      /// <summary>
      /// Load callback that Monitor_load07.runLoad calls. It starts from a fresh row object and
      /// then runs the user query in E11V0S2.
      /// </summary>
      [JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
      public  void  runLoad_load07( )
      {
         this.subumonitor07 = new subumonitor07();
         this.E11V0S2();
      }

      /// <summary>
      /// Reads the controls and then runs the refresh command, which asks the grid to refresh.
      /// </summary>
      [JavaFlags(4)] public override void GXRefresh( )
      {
         this.ControlsToVariables();
         this.GXRefreshCommand();
      }

      /// <summary>
      /// Reads the controls again, writes the fields back so totals and restored values appear,
      /// then calls subSubf.refresh().
      /// </summary>
      [JavaFlags(4)] public  void GXRefreshCommand( )
      {
         this.ControlsToVariables();
         this.standAlone();
         this.VariablesToControls();
         subSubf.refresh();
      }

      [JavaFlags(4)] public override void refreshEvent( )
      {
      }

      /// <summary>
      /// Always false, so the grid is not loaded at startup by this flow. The first load therefore
      /// comes from autoRefresh_flow07 or an explicit refresh.
      /// </summary>
      public  bool  isLoadAtStartup_flow07( )
      { 		
         
         bool returnvalue = false;
         return returnvalue ;
      }

      /// <summary>
      /// Refreshes only when the grid has not been loaded yet, because isLoadAtStartup_flow07 is
      /// always false. With loadedFirstTime false it refreshes; with true it does nothing.
      /// </summary>
      public  void  autoRefresh_flow07(com.elderen.ui.GXSubfile subfile ,  bool loadedFirstTime )
      { 		
         if (!loadedFirstTime && !isLoadAtStartup_flow07())
         { 			
            subfile.refresh();
            this.resetSubfileConditions_flow07();
         }
      }

      public  void  resetSubfileConditions_flow07( )
      { 		
      }

      /// <summary>
      /// Supplies the blank row type for the grid, the same subumonitor07 type that loadToBuffer07
      /// fills.
      /// </summary>
      public  GXSubfileElement  getNewSubfileElement_flow07( )
      { 		
         
         GXSubfileElement returnvalue = new subumonitor07();
         return returnvalue ;
      }

      /// <summary>
      /// Always true, so every row passes the grid's search test.
      /// </summary>
      public  bool  getSearch_flow07(GXSubfileElement subfileElement )
      { 		
         
         bool returnvalue = true;
         return returnvalue ;
      }

      public  void  setConditionalColor_flow07(com.elderen.ui.GUIObject comp ,  GXSubfileElement element )
      { 		
      }

      /// <summary>
      /// Returns the opposite of enabled, because enabled is XOR-ed with true. Enabled true gives
      /// false and enabled false gives true, whatever the column or row.
      /// </summary>
      public  bool  getNoaccept_flow07(int col ,  GXSubfileElement element ,  bool enabled )
      { 		
         
         bool returnvalue = true;
         return (enabled ^ returnvalue) ;
      }

      /// <summary>
      /// Flow refresh callback. It reaches the server through GXRefreshCommand07 and E12V0S2.
      /// </summary>
      public  void  refresh_flow07( )
      { 		
         GXRefreshCommand07();
      }

      /// <summary>
      /// Reads the controls first so E12V0S2 connects with the server, port and namespace currently
      /// typed.
      /// </summary>
      [JavaFlags(4)] public  void GXRefreshCommand07( )
      {
         ControlsToVariables();
         E12V0S2 ();
      }

      /// <summary>
      /// Start event. All start-up work is in E13V0S2.
      /// </summary>
      [JavaFlags(4)] public override void GXStart( )
      {
         E13V0S2 ();
      }

      /// <summary>
      /// Start handler. It localizes captions, seeds connection defaults and applies the refresh
      /// options. Any language code other than por or spa, compared after lower-casing, keeps the
      /// English captions from screen() and only sets the English messages.
      /// </summary>
      public  void E13V0S2 ()
      {
         eventNoLevelContext ();
         AV26Langua = Application.getClientPreferences().getLANGUAGE();
         lblStotal.setAutoresize(1);
         lblNstotal.setAutoresize(1);
         if (GXutil.strcmp(GXutil.lower( AV26Langua), "por") == 0)
         {
            lblSrv.setCaption("Servidor");
            lblPrt.setCaption("Porta");
            bttBtn1.setCaption("&Conectar");
            chkavAutoref.setCaption("Renovar Tela Automático");
            lblInterval.setCaption("Intervalo (segundos)");
            // Column indexes are zero-based in column order Id, Protocol, IP, Connected since,
            // Secs idle. Index 1 is Protocol, 3 is Connected since and 4 is Secs idle. Id and IP
            // keep their titles.
            subSubf.getColumn(1).setTitle("Protocolo");
            subSubf.getColumn(3).setTitle("Conectado Desde");
            subSubf.getColumn(4).setTitle("Segs Inativo");
            bttDisconnect.setCaption("&Desconectar Usuário");
            bttRefre.setCaption("Renovar");
            bttShutdown.setCaption("Desligar &Servidor de Aplicações");
            bttReset.setCaption("Reiniciar &Namespace");
            bttRopi.setCaption("Inf&ormação Pool Leitura");
            bttRwpi.setCaption("Informação Pool Leitura/&Gravação");
            lblStotal.setCaption("Total Servidor");
            lblNstotal.setCaption("Total Namespace");
            AV27Msgdis = "Tem certeza?";
            AV28Msgcan = "Nao é possível conectar-se ao Servidor de Aplicações";
            AV29Msgact = "Existem conexões ativas. Tem certeza?";
            AV30Msgsht = "Você quer realmente desligar o Servidor de Aplicações?";
            menuBar.getMenuItem("gx_file").setText("&Arquivo");
            menuBar.getMenuItem("gx_exit").setText("&Sair");
            menuBar.getMenuItem("gx_actions").setText("Açõ&es");
            menuBar.getMenuItem("ro_pool").setText("Inf&ormação Pool Leitura");
            menuBar.getMenuItem("rw_pool").setText("Informação Pool Leitura/&Gravação");
            menuBar.getMenuItem("reset_ns").setText("Reiniciar &Namespace");
            menuBar.getMenuItem("shut_down_as").setText("Desligar &Servidor de Aplicações");
            menuBar.getMenuItem("gx_help").setText("A&juda");
            menuBar.getMenuItem("gx_about").setText("&Sobre");
            menuBar.getToolbarItem("gx_about").setTooltip("&Sobre");
         }
         else if (GXutil.strcmp(GXutil.lower( AV26Langua), "spa") == 0)
         {
            lblSrv.setCaption("Servidor");
            lblPrt.setCaption("Puerto");
            bttBtn1.setCaption("&Conectar");
            chkavAutoref.setCaption("Refrescar Automáticamente");
            lblInterval.setCaption("Intervalo (segundos)");
            subSubf.getColumn(1).setTitle("Protocolo");
            subSubf.getColumn(3).setTitle("Conectado Desde");
            subSubf.getColumn(4).setTitle("Segs Inactivo");
            bttDisconnect.setCaption("&Desconectar Usuario");
            bttRefre.setCaption("Renovar");
            bttShutdown.setCaption("Finalizar &Servidor de Aplicaciones");
            bttReset.setCaption("Reiniciar &Namespace");
            bttRopi.setCaption("Inf&ormación Pool Lectura");
            bttRwpi.setCaption("Información Pool de Lectura/&Escritura");
            lblStotal.setCaption("Total Servidor");
            lblNstotal.setCaption("Total Namespace");
            AV27Msgdis = "¿Está seguro?";
            AV28Msgcan = "No es posible conectarse al Servidor de Aplicaciones";
            AV29Msgact = "Existen conexiones activas. ¿Está seguro?";
            AV30Msgsht = "¿Realmente quiere finalizar la ejecución del Servidor de Aplicaciones?";
            menuBar.getMenuItem("gx_file").setText("&Archivo");
            menuBar.getMenuItem("gx_exit").setText("&Salir");
            menuBar.getMenuItem("gx_actions").setText("A&cciones");
            menuBar.getMenuItem("ro_pool").setText("Inf&ormación Pool Lectura");
            menuBar.getMenuItem("rw_pool").setText("Información Pool de Lectura/&Escritura");
            menuBar.getMenuItem("reset_ns").setText("Reiniciar &Namespace");
            menuBar.getMenuItem("shut_down_as").setText("Finalizar &Servidor de Aplicaciones");
            menuBar.getMenuItem("gx_help").setText("A&yuda");
            menuBar.getMenuItem("gx_about").setText("Acerca de");
            menuBar.getToolbarItem("gx_about").setTooltip("Acerca de");
         }
         else
         {
            AV27Msgdis = "Are you sure?";
            AV28Msgcan = "Can't contact Application Server";
            AV29Msgact = "There are active connections. Are you sure?";
            AV30Msgsht = "Do you really want to shut down the Application Server?";
         }
         ((GXComboBox)cmbavNs.getGXComponent()).removeAllItems();
         // Defaults to the local host and the admin port from the client preferences.
         // VariablesToControls then shows them, along with any other field values.
         AV5Server = "localhost";
         AV6Port = Application.getClientPreferences().getRemoteAdminPort();
         VariablesToControls();
         // Starts with auto-refresh off and an interval of 10. S112 then hides the interval label
         // and field to match, and passes these values to setRefreshOptions.
         AV21Autore = 0;
         chkavAutoref.setValue(AV21Autore);
         AV22Interv = 10;
         edtavInterval.setValue(AV22Interv);
         this.S112 ();
         if (returnInSub)
         {
            return  ;
         }
      }

      [JavaFlags(0)] public  void dummy( )
      {
      }

      /// <summary>
      /// Runs when the interval field raises a focus event, so a newly typed interval takes effect
      /// through setRefreshOptions.
      /// </summary>
      public  void E14V0S2 ()
      {
         eventLevelContext ();
         this.setRefreshOptions (AV21Autore, AV22Interv);
      }

      /// <summary>
      /// Disconnect handler. eventLevelContext loads the selected row's handle into AV10Handle, and
      /// that user is disconnected only after the confirm prompt. A failing call shows the
      /// can't-contact message, and the grid is refreshed either way once confirmed.
      /// </summary>
      public  void E15V0S2 ()
      {
         eventLevelContext ();
         GXutil.confirm(me() , AV27Msgdis, true);
         if (GXutil.Confirmed)
         {
            try 
            {
               admin.userDisconnect(AV10Handle);
            }
            catch (java.io.IOException a) 
               {
                  GXutil.msg(me() , AV28Msgcan);
               }
            this.GXRefresh ();
         }
      }

      /// <summary>
      /// Namespace reset handler. It refreshes first and prompts only when the last load found
      /// active users. With no users, the reset of AV7Ns goes ahead without a prompt.
      /// </summary>
      public  void E16V0S2 ()
      {
         eventLevelContext ();
         this.GXRefresh ();
         if (AV24Anycon == 1)
         {
            GXutil.confirm(me() , AV29Msgact, true);
         }
         if (AV24Anycon == 0 || GXutil.Confirmed)
         {
            try 
            {
               admin.resetNamespace(AV7Ns);
            }
            catch (java.io.IOException a) 
               {
                  GXutil.msg(me() , AV28Msgcan);
               }
            this.GXRefresh ();
         }
      }

      /// <summary>
      /// Shutdown handler. It refreshes, then asks with the active-connections text if users were
      /// found, or otherwise with the plain shutdown question.
      /// </summary>
      public  void E17V0S2 ()
      {
         eventLevelContext ();
         GXRefresh();
         if (AV24Anycon == 1)
         {
            GXutil.confirm(me() , AV29Msgact, true);
         }
         else
         {
            GXutil.confirm(me() , AV30Msgsht, true);
         }
         if (GXutil.Confirmed)
         {
            try 
            {
               admin.shutDown();
            }
            catch (java.io.IOException a) 
               {
                  GXutil.msg(me() , AV28Msgcan);
               }
            // Set even when shutDown threw, so the following refresh skips both the reconnect in
            // E12V0S2 and the user query in E11V0S2 for one pass.
            AV32Shut = 1;
            GXRefresh();
         }
      }

      /// <summary>
      /// Runs when the namespace combo raises an item event, so the grid is reloaded for the newly
      /// selected namespace.
      /// </summary>
      public  void E18V0S2 ()
      {
         eventLevelContext ();
         GXRefresh();
      }

      /// <summary>
      /// Turns the staged AV fields into a new grid row. It keeps the current row object, fills a
      /// fresh one through variablesToSubfile07, adds it to the grid, then restores the kept
      /// object. Event handlers therefore keep pointing at their own row.
      /// </summary>
      public  void loadToBuffer07()
      {
         subumonitor07 GXt_SdtRefreshOptions3 = this.subumonitor07;
         this.subumonitor07 = new subumonitor07();
         this.variablesToSubfile07();
         subSubf.addElement(this.subumonitor07);
         this.subumonitor07 = GXt_SdtRefreshOptions3;
      }

      /// <summary>
      /// User query for one load pass. Each AdminUserInfo is copied into the row fields, and then
      /// subSubf.loadCommand() is called for it. The counters start again at 0 every pass, so they
      /// describe only the latest namespace listing.
      /// </summary>
      [JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
      private  void E11V0S2 ()
      {
         AV24Anycon = 0;
         AV31Total = 0;
         // Skips the server when the last connect failed or a shutdown was just requested. In both
         // cases the grid stays empty and the totals stay at 0.
         if (AV25Connec != 0 && AV32Shut != 1)
         {
            try 
            {
               Vector Gxobject1 = admin.getUserInfo(AV7Ns);
               for(int GXi1 = 0; GXi1<Gxobject1.size(); GXi1++)
               {
                  AdminUserInfo GXt_udtAdmin2 = (AdminUserInfo) Gxobject1.elementAt(GXi1);
                  AV17Auxint = GXt_udtAdmin2.handle;
                  AV10Handle = (int)AV17Auxint;
                  AV18Auxstr = GXt_udtAdmin2.protocol;
                  AV14Protoc = AV18Auxstr;
                  AV18Auxstr = GXt_udtAdmin2.IP;
                  AV15Ip = AV18Auxstr;
                  AV19Auxdat = GXt_udtAdmin2.connTime;
                  AV12Connti = AV19Auxdat;
                  AV20Auxlon = GXt_udtAdmin2.idleTime;
                  // Converts milliseconds to seconds. For example, an idleTime of 45300 gives 45.3
                  // before Utilities.doubleToInt turns it into an int.
                  AV13Idle = Utilities.doubleToInt(AV20Auxlon / (double)(1000));
                  AV24Anycon = 1;
                  AV31Total++;
                  subSubf.loadCommand();
               }
            }
            catch (java.io.IOException a) 
               {
                  // Failures here print to standard output instead of showing a dialog, and the
                  // connection flag is cleared.
                  java.lang.System.@out.println("e " + ((Throwable)a).getMessage());
                  AV25Connec = 0;
               }
         }
         // Clears the shutdown marker whether or not the query ran, so later refreshes contact the
         // server again.
         AV32Shut = 0;
      }
      [JavaFlags(4)] public  void closeCursors07()
      {
      }

      /// <summary>
      /// Runs when the auto-refresh checkbox raises an item event, so the interval controls appear
      /// or hide and the refresh options follow the new value.
      /// </summary>
      public  void E19V0S2 ()
      {
         eventLevelContext ();
         this.S112 ();
         if (returnInSub)
         {
            return  ;
         }
      }

      /// <summary>
      /// Refresh step that reaches the server. It clears the connection flag, reconnects through
      /// S122 unless a shutdown is pending, then reads the server total. A failure when reading the
      /// total leaves the previous AV33Totser value in place.
      /// </summary>
      public  void E12V0S2 ()
      {
         AV25Connec = 0;
         if (AV32Shut != 1)
         {
            this.S122 ();
            if (returnInSub)
            {
               return  ;
            }
            try 
            {
               AV33Totser = admin.getServerTotal();
            }
            catch (java.io.IOException a) 
               {
                  java.lang.System.@out.println("e " + ((Throwable)a).getMessage());
                  AV25Connec = 0;
               }
         }
      }

      /// <summary>
      /// Read-only pool information from the button. The five values are passed in one-element
      /// arrays that the called window may change. Each returned value is then copied back into its
      /// field and control, and the current row is written back.
      /// </summary>
      public  void E20V0S2 ()
      {
         eventLevelContext ();
         GXv_char1[0] = AV5Server;
         GXv_int2[0] = AV6Port;
         GXv_char3[0] = AV7Ns;
         GXv_int4[0] = AV21Autore;
         GXv_int5[0] = AV22Interv;
         new com.elderen.gx.deployment.wpoolro(remoteHandle, context).execute( GXv_char1, GXv_int2, GXv_char3, GXv_int4, GXv_int5 );
         AV5Server = GXv_char1[0];
         edtavServer.setValue(AV5Server);
         AV6Port = GXv_int2[0];
         edtavPort.setValue(AV6Port);
         AV7Ns = GXv_char3[0];
         cmbavNs.setValue(AV7Ns);
         AV21Autore = GXv_int4[0];
         chkavAutoref.setValue(AV21Autore);
         AV22Interv = GXv_int5[0];
         edtavInterval.setValue(AV22Interv);
         edtavServer.setValue(AV5Server);
         edtavPort.setValue(AV6Port);
         cmbavNs.setValue(AV7Ns);
         chkavAutoref.setValue(AV21Autore);
         edtavInterval.setValue(AV22Interv);
         eventLevelResetContext ();
      }

      /// <summary>
      /// Read/write pool information from the button. It uses the same exchange as E20V0S2 but
      /// calls wpoolrw. Which scratch array carries the server and which the namespace does not
      /// matter, since each is read back in the same slot it was filled.
      /// </summary>
      public  void E21V0S2 ()
      {
         eventLevelContext ();
         GXv_char3[0] = AV5Server;
         GXv_int2[0] = AV6Port;
         GXv_char1[0] = AV7Ns;
         GXv_int4[0] = AV21Autore;
         GXv_int5[0] = AV22Interv;
         new com.elderen.gx.deployment.wpoolrw(remoteHandle, context).execute( GXv_char3, GXv_int2, GXv_char1, GXv_int4, GXv_int5 );
         AV5Server = GXv_char3[0];
         edtavServer.setValue(AV5Server);
         AV6Port = GXv_int2[0];
         edtavPort.setValue(AV6Port);
         AV7Ns = GXv_char1[0];
         cmbavNs.setValue(AV7Ns);
         AV21Autore = GXv_int4[0];
         chkavAutoref.setValue(AV21Autore);
         AV22Interv = GXv_int5[0];
         edtavInterval.setValue(AV22Interv);
         edtavServer.setValue(AV5Server);
         edtavPort.setValue(AV6Port);
         cmbavNs.setValue(AV7Ns);
         chkavAutoref.setValue(AV21Autore);
         edtavInterval.setValue(AV22Interv);
         eventLevelResetContext ();
      }

      /// <summary>
      /// Menu version of the read-only pool information. It makes the same round trip of the five
      /// values through wpoolro.
      /// </summary>
      public  void E22V0S2 ()
      {
         eventLevelContext ();
         GXv_char3[0] = AV5Server;
         GXv_int2[0] = AV6Port;
         GXv_char1[0] = AV7Ns;
         GXv_int4[0] = AV21Autore;
         GXv_int5[0] = AV22Interv;
         new com.elderen.gx.deployment.wpoolro(remoteHandle, context).execute( GXv_char3, GXv_int2, GXv_char1, GXv_int4, GXv_int5 );
         AV5Server = GXv_char3[0];
         edtavServer.setValue(AV5Server);
         AV6Port = GXv_int2[0];
         edtavPort.setValue(AV6Port);
         AV7Ns = GXv_char1[0];
         cmbavNs.setValue(AV7Ns);
         AV21Autore = GXv_int4[0];
         chkavAutoref.setValue(AV21Autore);
         AV22Interv = GXv_int5[0];
         edtavInterval.setValue(AV22Interv);
         edtavServer.setValue(AV5Server);
         edtavPort.setValue(AV6Port);
         cmbavNs.setValue(AV7Ns);
         chkavAutoref.setValue(AV21Autore);
         edtavInterval.setValue(AV22Interv);
         eventLevelResetContext ();
      }

      /// <summary>
      /// Menu version of the read/write pool information. It makes the same round trip through
      /// wpoolrw.
      /// </summary>
      public  void E23V0S2 ()
      {
         eventLevelContext ();
         GXv_char3[0] = AV5Server;
         GXv_int2[0] = AV6Port;
         GXv_char1[0] = AV7Ns;
         GXv_int4[0] = AV21Autore;
         GXv_int5[0] = AV22Interv;
         new com.elderen.gx.deployment.wpoolrw(remoteHandle, context).execute( GXv_char3, GXv_int2, GXv_char1, GXv_int4, GXv_int5 );
         AV5Server = GXv_char3[0];
         edtavServer.setValue(AV5Server);
         AV6Port = GXv_int2[0];
         edtavPort.setValue(AV6Port);
         AV7Ns = GXv_char1[0];
         cmbavNs.setValue(AV7Ns);
         AV21Autore = GXv_int4[0];
         chkavAutoref.setValue(AV21Autore);
         AV22Interv = GXv_int5[0];
         edtavInterval.setValue(AV22Interv);
         edtavServer.setValue(AV5Server);
         edtavPort.setValue(AV6Port);
         cmbavNs.setValue(AV7Ns);
         chkavAutoref.setValue(AV21Autore);
         edtavInterval.setValue(AV22Interv);
         eventLevelResetContext ();
      }

      /// <summary>
      /// Menu action for resetting the namespace. It runs the same handler as the Reset Namespace
      /// button.
      /// </summary>
      public  void E24V0S2 ()
      {
         eventLevelContext ();
         this.E16V0S2 ();
      }

      /// <summary>
      /// Menu action for shutting down. It runs the same handler as the Shutdown button.
      /// </summary>
      public  void E25V0S2 ()
      {
         eventLevelContext ();
         this.E17V0S2 ();
      }

      /// <summary>
      /// Shared by the Refresh and Connect buttons. Connecting happens inside the refresh path
      /// through S122, so both buttons do the same thing.
      /// </summary>
      public  void E26V0S2 ()
      {
         eventLevelContext ();
         GXRefresh();
      }

      /// <summary>
      /// Connects and fills the namespace list. It sets the connection flag, remembers the selected
      /// namespace, points admin at the current host and port, and adds each returned name to the
      /// combo box as both value and text. On IOException it clears the flag and shows the
      /// can't-contact message.
      /// </summary>
      public  void S122 ()
      {
         ((GXComboBox)cmbavNs.getGXComponent()).removeAllItems();
         AV25Connec = 1;
         AV23Antns = AV7Ns;
         admin.setHost(AV5Server);
         admin.setPort(AV6Port);
         try 
         {
            Vector Gxobject5 = admin.getNamespaceList();
            for(int GXi5 = 0; GXi5<Gxobject5.size(); GXi5++)
            {
               string GXt_char6 = (string)Gxobject5.elementAt(GXi5);
               ((GXComboBox)cmbavNs.getGXComponent()).addItem(GXt_char6, GXt_char6);
            }
         }
         catch (java.io.IOException a) 
            {
               AV25Connec = 0;
               GXutil.msg(me() , AV28Msgcan);
            }
         // Re-reads the controls because repopulating the combo box can change its selection.
         ControlsToVariables();
         // A previously selected namespace that is blank after trimming is not restored, so the
         // combo keeps whatever it now shows.
         if (GXutil.strcmp(GXutil.rtrim( AV23Antns), "") != 0)
         {
            AV7Ns = AV23Antns;
            cmbavNs.setValue(AV7Ns);
         }
      }

      /// <summary>
      /// Applies the auto-refresh flag: value 1 shows the interval label and field and 0 hides
      /// them. Then it passes the flag and interval to setRefreshOptions.
      /// </summary>
      public  void S112 ()
      {
         lblInterval.setGXVisible(AV21Autore);
         edtavInterval.setVisible(AV21Autore);
         this.setRefreshOptions (AV21Autore, AV22Interv);
      }

      /// <summary>
      /// Builds the panel, input fields, namespace combo, checkbox, grid, total fields, buttons and
      /// labels. Each bound control is tied by name to the AV field it edits.
      /// </summary>
      [JavaFlags(4)] public override void  screen( )
      {
         GXPanel1=new GXPanel(this, 3, 21, 652, 405);
         this.setIBackground(UIFactory.getColor(15)) ;
         this.setIForeground(UIFactory.getColor(6)) ;
         GXPanel1.refreshFrame();
         edtavServer = new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 97, 11, 165, 21, GXPanel1, false, 2, GXTypeConstants.CHAR, false, true), GXPanel1, 97, 11, 165, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV5Server");
         ((GXEdit)edtavServer.getGXComponent()).setAlignment(0);
         edtavServer.addFocusListener(this);
         edtavServer.getGXComponent().setHelpId("HLP_WMonitor.htm");
         edtavPort = new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(5, "ZZZZ9", UIFactory.getFont("Courier New", 0, 9), 317, 11, 45, 21, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 317, 11, 45, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV6Port");
         ((GXEdit)edtavPort.getGXComponent()).setAlignment(1);
         edtavPort.addFocusListener(this);
         edtavPort.getGXComponent().setHelpId("HLP_WMonitor.htm");
         edtavInterval = new com.elderen.ui.GUIObjectShort(new com.elderen.ui.GXEdit(4, "ZZZ9", UIFactory.getFont("Courier New", 0, 9), 588, 43, 38, 21, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 588, 43, 38, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV22Interv");
         ((GXEdit)edtavInterval.getGXComponent()).setAlignment(1);
         edtavInterval.addFocusListener(this);
         edtavInterval.getGXComponent().setHelpId("HLP_WMonitor.htm");
         // The combo starts with a single item whose value is empty. S122 and E13V0S2 clear this
         // before real namespaces are added.
         cmbavNs = new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXComboBox(GXPanel1), GXPanel1, 97, 46, 166, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV7Ns");
         ((GXComboBox)cmbavNs.getGXComponent()).addItem("", "Namespace1Namespace1");
         cmbavNs.addFocusListener(this);
         cmbavNs.addItemListener(this);
         cmbavNs.getGXComponent().setHelpId("HLP_WMonitor.htm");
         // The two Byte arguments are the checked and unchecked values, 1 and 0, which become
         // AV21Autore.
         chkavAutoref = new com.elderen.ui.GUIObjectByte(new com.elderen.ui.GXCheckBox(GXPanel1, "Automatic Refresh", new java.lang.Byte((sbyte)(1)), new java.lang.Byte((sbyte)(0))), GXPanel1, 279, 47, 186, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 9), true, "AV21Autore");
         chkavAutoref.addFocusListener(this);
         chkavAutoref.addItemListener(this);
         chkavAutoref.getGXComponent().setHelpId("HLP_WMonitor.htm");
         // Five-column grid whose columns are bound to AV10Handle, AV14Protoc, AV15Ip, AV12Connti
         // and AV13Idle. Loading goes through Monitor_load07 and flow callbacks go through
         // Monitor_flow07.
         this.addSubfile(subSubf = new com.elderen.ui.GXSubfile(new umonitor.Monitor_load07(this, this), new umonitor.Monitor_flow07(this, this), true, new com.elderen.ui.GXColumnDefinition[]{new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(9, "ZZZZZZZZ9", UIFactory.getFont("Courier New", 0, 9), 0, 0, 71, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), (GXPanel)null, 0, 0, 70, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV10Handle"), "Id", UIFactory.getColor(18), UIFactory.getColor(15), 70, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXEdit(5, "XXXXX", UIFactory.getFont("Courier New", 0, 9), 0, 0, 63, 19, GXPanel1, false, 0, GXTypeConstants.CHAR, false, false), (GXPanel)null, 0, 0, 62, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV14Protoc"), "Protocol", UIFactory.getColor(18), UIFactory.getColor(15), 62, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXEdit(15, "XXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 0, 0, 113, 19, GXPanel1, false, 0, GXTypeConstants.CHAR, false, false), (GXPanel)null, 0, 0, 112, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV15Ip"), "IP", UIFactory.getColor(18), UIFactory.getColor(15), 112, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectDate(new com.elderen.ui.GXEdit(8, "99/99/99 99:99:99", UIFactory.getFont("Courier New", 0, 9), 0, 0, 149, 19, GXPanel1, false, 0, GXTypeConstants.DATETIME, false, false), (GXPanel)null, 0, 0, 148, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV12Connti"), "Connected since", UIFactory.getColor(18), UIFactory.getColor(15), 148, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(9, "ZZZZZZZZ9", UIFactory.getFont("Courier New", 0, 9), 0, 0, 90, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), (GXPanel)null, 0, 0, 89, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV13Idle"), "Secs idle", UIFactory.getColor(18), UIFactory.getColor(15), 89, UIFactory.getFont("MS Sans Serif", 1, 8), false, true)}, 11, 18, GXPanel1, 9, 84, 523, 218, 18));
         subSubf.addActionListener(this);
         subSubf.addFocusListener(this);
         // Clicking a column header sorts the grid.
         subSubf.setSortOnClick(true);
         edtavTotal = new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(5, "ZZZZ9", UIFactory.getFont("Courier New", 0, 9), 487, 313, 45, 21, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 487, 313, 45, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV31Total");
         ((GXEdit)edtavTotal.getGXComponent()).setAlignment(1);
         edtavTotal.addFocusListener(this);
         edtavTotal.getGXComponent().setHelpId("HLP_WMonitor.htm");
         edtavTotserv = new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(5, "ZZZZ9", UIFactory.getFont("Courier New", 0, 9), 487, 338, 45, 21, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 487, 338, 45, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV33Totser");
         ((GXEdit)edtavTotserv.getGXComponent()).setAlignment(1);
         edtavTotserv.addFocusListener(this);
         edtavTotserv.getGXComponent().setHelpId("HLP_WMonitor.htm");
         bttBtn1 = UIFactory.getGXButton(GXPanel1, "Connect", 376, 10, 78, 24, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttBtn1.setTooltip("Connect");
         bttBtn1.addActionListener(this);
         bttDisconnect = UIFactory.getGXButton(GXPanel1, "&Disconnect User", 543, 97, 108, 27, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttDisconnect.setTooltip("Disconnect User");
         bttDisconnect.addActionListener(this);
         bttRefre = UIFactory.getGXButton(GXPanel1, "Refresh", 543, 144, 108, 27, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttRefre.setTooltip("Refresh");
         bttRefre.addActionListener(this);
         bttShutdown = UIFactory.getGXButton(GXPanel1, "&ShutDown Application Server", 9, 318, 174, 30, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttShutdown.setTooltip("ShutDown Application Server");
         bttShutdown.addActionListener(this);
         bttRopi = UIFactory.getGXButton(GXPanel1, "Read &Only Pool Information", 194, 318, 186, 30, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttRopi.setTooltip("Read Only Pool Information");
         bttRopi.addActionListener(this);
         bttReset = UIFactory.getGXButton(GXPanel1, "Reset &Namespace", 9, 358, 174, 30, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttReset.setTooltip("Reset Namespace");
         bttReset.addActionListener(this);
         bttRwpi = UIFactory.getGXButton(GXPanel1, "Read/&Write Pool Information", 193, 358, 185, 30, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttRwpi.setTooltip("Read/Write Pool Information");
         bttRwpi.addActionListener(this);
         lblSrv = UIFactory.getLabel(GXPanel1, "Server", 0, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 15, 15, 80, 13);
         lblPrt = UIFactory.getLabel(GXPanel1, "Port", 0, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 278, 15, 38, 13);
         lblInterval = UIFactory.getLabel(GXPanel1, "Interval (seconds) :", 0, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 466, 48, 121, 13);
         lblTxt3 = UIFactory.getLabel(GXPanel1, "Namespace", 0, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 15, 50, 67, 13);
         lblNstotal = UIFactory.getLabel(GXPanel1, "Namespace Total", 0, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 384, 317, 100, 13);
         lblStotal = UIFactory.getLabel(GXPanel1, "Server Total", 0, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 384, 339, 71, 13);
         // Focusable controls registered with the focus manager, in this order.
         this.focusManager.setControlList(new IFocusableControl[]{edtavServer, edtavPort, edtavInterval, cmbavNs, chkavAutoref, subSubf, edtavTotal, edtavTotserv, bttBtn1, bttDisconnect, bttRefre, bttShutdown, bttRopi, bttReset, bttRwpi});
      }

      [JavaFlags(4)] public override void setFocusFirst()
      {
         setFocus(edtavServer, true);
      }

      public override void reloadDynamicLists( int id )
      {
      }

      /// <summary>
      /// Copies the staged row fields into the current row object. The field order matches the grid
      /// columns.
      /// </summary>
      [JavaFlags(4)] public  void variablesToSubfile07()
      {
         subumonitor07.setVHandle( AV10Handle );
         subumonitor07.setVProtocol( AV14Protoc );
         subumonitor07.setVIp( AV15Ip );
         subumonitor07.setVConntime( AV12Connti );
         subumonitor07.setVIdle( AV13Idle );
      }

      /// <summary>
      /// Copies the current row object back into the row fields, the reverse of
      /// variablesToSubfile07.
      /// </summary>
      [JavaFlags(4)] public  void subfileToVariables07()
      {
         AV10Handle = subumonitor07.getVHandle();
         AV14Protoc = subumonitor07.getVProtocol();
         AV15Ip = subumonitor07.getVIp();
         AV12Connti = subumonitor07.getVConntime();
         AV13Idle = subumonitor07.getVIdle();
      }

      /// <summary>
      /// Writes fields to controls. It returns at once after cleanup so destroyed controls are not
      /// touched.
      /// </summary>
      [JavaFlags(4)] public override void VariablesToControls( )
      {
         if (cleanedUp)
         {
            return  ;
         }
         edtavServer.setValue( AV5Server );
         edtavPort.setValue( AV6Port );
         cmbavNs.setValue( AV7Ns );
         chkavAutoref.setValue( AV21Autore );
         edtavInterval.setValue( AV22Interv );
         edtavTotal.setValue( AV31Total );
         edtavTotserv.setValue( AV33Totser );
      }

      /// <summary>
      /// Reads controls into fields, with the same cleanup guard. Every event handler relies on
      /// this to see what the user typed.
      /// </summary>
      [JavaFlags(4)] public override void ControlsToVariables( )
      {
         if (cleanedUp)
         {
            return  ;
         }
         AV5Server = edtavServer.getValue();
         AV6Port = edtavPort.getValue();
         AV7Ns = cmbavNs.getValue();
         AV21Autore = chkavAutoref.getValue();
         AV22Interv = edtavInterval.getValue();
         AV31Total = edtavTotal.getValue();
         AV33Totser = edtavTotserv.getValue();
      }

      [JavaFlags(4)] public  void eventNoLevelContext( )
      {
         ControlsToVariables();
      }

      /// <summary>
      /// Prepares an event. It reads the controls, then loads the selected grid row, or a new blank
      /// row when no valid row is selected, into the row fields.
      /// </summary>
      [JavaFlags(4)] public override void eventLevelContext( )
      {
         ControlsToVariables();
         if (subSubf.inValidElement())
         {
            this.subumonitor07 = ((subumonitor07)subSubf.getCurrentElement());
         }
         else
         {
            this.subumonitor07 = new subumonitor07();
         }
         subfileToVariables07();
      }

      /// <summary>
      /// Writes the row fields back to the current row object and redraws that grid line. The
      /// pool-information handlers call it last.
      /// </summary>
      [JavaFlags(4)] public  void eventLevelResetContext( )
      {
         variablesToSubfile07();
         subSubf.refreshLineValue(this.subumonitor07);
      }

      /// <summary>
      /// Same row selection as eventLevelContext, but without reading the controls first.
      /// </summary>
      [JavaFlags(4)] public  void reloadGridRow( )
      {
         if (subSubf.inValidElement())
         {
            this.subumonitor07 = ((subumonitor07)subSubf.getCurrentElement());
         }
         else
         {
            this.subumonitor07 = new subumonitor07();
         }
         subfileToVariables07();
      }

      /// <summary>
      /// Routes button clicks to their handlers. An action from the grid itself is ignored.
      /// </summary>
      [JavaFlags(4)] public override void actionEventDispatch( object eventSource )
      {
         if (bttDisconnect.isEventSource(eventSource))
         {
            E15V0S2 ();
         }
         else if (bttReset.isEventSource(eventSource))
         {
            E16V0S2 ();
         }
         else if (bttShutdown.isEventSource(eventSource))
         {
            E17V0S2 ();
         }
         else if (bttRopi.isEventSource(eventSource))
         {
            E20V0S2 ();
         }
         else if (bttRwpi.isEventSource(eventSource))
         {
            E21V0S2 ();
         }
         else if (bttRefre.isEventSource(eventSource))
         {
            E26V0S2 ();
         }
         else if (bttBtn1.isEventSource(eventSource))
         {
            E26V0S2 ();
         }
         else if (subSubf.isEventSource(eventSource))
         {
            return  ;
         }
      }

      [JavaFlags(4)] public override void setCurrentGXCursor( object eventSource )
      {
         if (edtavServer.isEventSource(eventSource))
         {
            setGXCursor( edtavServer.getGXCursor() );
         }
         else if (edtavPort.isEventSource(eventSource))
         {
            setGXCursor( edtavPort.getGXCursor() );
         }
         else if (cmbavNs.isEventSource(eventSource))
         {
            setGXCursor( cmbavNs.getGXCursor() );
         }
         else if (chkavAutoref.isEventSource(eventSource))
         {
            setGXCursor( chkavAutoref.getGXCursor() );
         }
         else if (edtavInterval.isEventSource(eventSource))
         {
            setGXCursor( edtavInterval.getGXCursor() );
         }
         else if (edtavTotal.isEventSource(eventSource))
         {
            setGXCursor( edtavTotal.getGXCursor() );
         }
         else if (edtavTotserv.isEventSource(eventSource))
         {
            setGXCursor( edtavTotserv.getGXCursor() );
         }
         else
         {
         }
      }

      [JavaFlags(4)] public override void gotFocusEventDispatch( object eventSource )
      {
      }

      /// <summary>
      /// Only the interval field reacts to focus events, by reapplying the refresh options.
      /// </summary>
      [JavaFlags(4)] public override void focusEventDispatch( object eventSource )
      {
         if (edtavInterval.isEventSource(eventSource))
         {
            E14V0S2 ();
         }
         else
         {
         }
      }

      /// <summary>
      /// Copies the value of the one control that raised the event into its field. The other fields
      /// are left as they are.
      /// </summary>
      [JavaFlags(4)] public override void updateAttributes( object eventSource )
      {
         if (edtavServer.isEventSource(eventSource))
         {
            AV5Server = edtavServer.getValue();
         }
         else if (edtavPort.isEventSource(eventSource))
         {
            AV6Port = edtavPort.getValue();
         }
         else if (cmbavNs.isEventSource(eventSource))
         {
            AV7Ns = cmbavNs.getValue();
         }
         else if (chkavAutoref.isEventSource(eventSource))
         {
            AV21Autore = chkavAutoref.getValue();
         }
         else if (edtavInterval.isEventSource(eventSource))
         {
            AV22Interv = edtavInterval.getValue();
         }
         else if (edtavTotal.isEventSource(eventSource))
         {
            AV31Total = edtavTotal.getValue();
         }
         else if (edtavTotserv.isEventSource(eventSource))
         {
            AV33Totser = edtavTotserv.getValue();
         }
         else
         {
         }
      }

      /// <summary>
      /// Item events come only from the namespace combo, which triggers a refresh, or the
      /// auto-refresh checkbox, which runs E19V0S2.
      /// </summary>
      [JavaFlags(4)] public override void itemEventDispatch( object eventSource )
      {
         if (cmbavNs.isEventSource(eventSource))
         {
            E18V0S2 ();
         }
         else if (chkavAutoref.isEventSource(eventSource))
         {
            E19V0S2 ();
         }
         else
         {
         }
      }

      [JavaFlags(4)] public override void mouseEventDispatch( object eventSource ,  int modifier )
      {
      }

      /// <summary>
      /// Returns whatever triggerEventEnter reports for the key.
      /// </summary>
      [JavaFlags(4)] public override bool keyEventDispatch( object eventSource ,  int keyCode )
      {
         if (triggerEventEnter( eventSource , keyCode))
         {
            return  true ;
         }
         return  false ;
      }

      /// <summary>
      /// Creates a wmonitor with handle 0 and returns a new GXcfg instance.
      /// </summary>
      [JavaFlags(4)] public static object refClasses( )
      {
         new com.elderen.gx.deployment.wmonitor(0);
         return new com.elderen.gx.deployment.GXcfg();
      }

      /// <summary>
      /// Maps menu action names to handlers and returns true when one matched. Any other action
      /// name, such as the gx_exit and gx_about items renamed in E13V0S2, returns false.
      /// </summary>
      [JavaFlags(4)] public override bool menuActionPerformed( string action )
      {
         if (GXutil.strcmp(action, "ro_pool") == 0)
         {
            E22V0S2 ();
            return  true ;
         }
         else if (GXutil.strcmp(action, "rw_pool") == 0)
         {
            E23V0S2 ();
            return  true ;
         }
         else if (GXutil.strcmp(action, "reset_ns") == 0)
         {
            E24V0S2 ();
            return  true ;
         }
         else if (GXutil.strcmp(action, "shut_down_as") == 0)
         {
            E25V0S2 ();
            return  true ;
         }
         return  false ;
      }

      /// <summary>
      /// Every branch is empty, so any array name leaves the state unchanged.
      /// </summary>
      public  void refreshArray( string array )
      {
         if (StringImpl.equals(array, "GXv_int5"))
         {
         }
         if (StringImpl.equals(array, "GXv_int4"))
         {
         }
         if (StringImpl.equals(array, "GXv_char3"))
         {
         }
         if (StringImpl.equals(array, "GXv_int2"))
         {
         }
         if (StringImpl.equals(array, "GXv_char1"))
         {
         }
      }

      /// <summary>
      /// Runs once, because the cleanedUp guard stops repeats. It exits the window, cleans up the
      /// base class, then releases it from the application.
      /// </summary>
      [JavaFlags(4)] public override void cleanup( )
      {
         if (cleanedUp)
         {
            return  ;
         }
         this.GXExit();
         base.cleanup();
         Application.cleanup(context, this, remoteHandle);
      }

      /// <summary>
      /// Resets all working state. The five one-element buffers must exist before any
      /// pool-information handler runs, and both dates start at the null date with their time
      /// cleared.
      /// </summary>
      public override void initialize()
      {
         this.subumonitor07 = new subumonitor07();
         AV26Langua = "";
         AV27Msgdis = "";
         AV28Msgcan = "";
         AV29Msgact = "";
         AV30Msgsht = "";
         AV5Server = "";
         AV6Port = 0;
         AV21Autore = 0;
         AV22Interv = 0;
         returnInSub = false;
         AV10Handle = 0;
         AV24Anycon = 0;
         AV7Ns = "";
         AV32Shut = 0;
         AV31Total = 0;
         AV25Connec = 0;
         AV17Auxint = 0L;
         AV18Auxstr = "";
         AV14Protoc = "";
         AV15Ip = "";
         AV19Auxdat = GXutil.resetTime(GXutil.nullDate());
         AV12Connti = GXutil.resetTime(GXutil.nullDate());
         AV20Auxlon = 0L;
         AV13Idle = 0;
         AV33Totser = 0;
         GXv_char3 = new string [1] ;
         GXv_int2 = new int [1] ;
         GXv_char1 = new string [1] ;
         GXv_int4 = new sbyte [1] ;
         GXv_int5 = new short [1] ;
         AV23Antns = "";
         reloadDynamicLists(0);
         Gx_err = 0;
      }

      /// <summary>
      /// Load producer that the grid drives. It forwards loadToBuffer, runLoad and closeCursors to
      /// the window held in _sf.
      /// </summary>
      [InnerAttribute()]
      [JavaFlags(49)]
      public sealed class Monitor_load07 : GXLoadProducerAll
      {
         [JavaFlags(0)] public umonitor _sf;
         [JavaFlags(32770)]
         [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         private umonitor cr;

         public Monitor_load07( umonitor cr ,  umonitor uType )
         {
            this.cr = cr;
            _sf = uType;
         }

         public override void loadToBuffer( )
         {
            _sf.loadToBuffer07();
         }

         [JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
         public override void runLoad( )
         {
            _sf.runLoad_load07 ();
         }

         public override void closeCursors( )
         {
            _sf.closeCursors07();
         }
      }

      /// <summary>
      /// Flow callbacks for the grid, each forwarded to the matching _flow07 method of the window
      /// in _sf. refreshScreen maps directly to VariablesToControls.
      /// </summary>
      [InnerAttribute()]
      [JavaFlags(49)]
      [JavaInterfaces("1;com/elderen/ui/GXSubfileFlow;")]
      public sealed class Monitor_flow07 : GXSubfileFlowBase, GXSubfileFlow
      {
         [JavaFlags(0)] public umonitor _sf;
         [JavaFlags(32770)]
         [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         private umonitor cs;

         public Monitor_flow07( umonitor cs ,  umonitor uType )
         {
            this.cs = cs;
            _sf = uType;
         }

         public override bool isLoadAtStartup( )
         {
            return _sf.isLoadAtStartup_flow07();
         }

         public override void autoRefresh( GXSubfile subfile ,  bool loadedFirstTime )
         {
            _sf.autoRefresh_flow07(subfile, loadedFirstTime);
         }

         public override void resetSubfileConditions( )
         {
            _sf.resetSubfileConditions_flow07();
         }
         public override GXSubfileElement getNewSubfileElement( )
         {
            return _sf.getNewSubfileElement_flow07();
         }

         public override void refreshScreen( )
         {
            _sf.VariablesToControls();
         }

         public override bool getSearch( GXSubfileElement subfileElement )
         {
            return _sf.getSearch_flow07(subfileElement);
         }

         public override void setConditionalColor( com.elderen.ui.GUIObject comp ,  GXSubfileElement element )
         {
            _sf.setConditionalColor_flow07(comp, element);
         }

         public override bool getNoaccept( int col ,  GXSubfileElement element ,  bool enabled )
         {
            return _sf.getNoaccept_flow07(col, element, enabled);
         }

         public override void refresh( )
         {
            _sf.refresh_flow07();
         }
      }
   }

}
