/*
 * Shows the read/write connection pool of a remote application server in a window that does not
 * block its caller. The caller passes the server host, port, namespace, an auto-refresh flag and
 * an interval, each in a one-element array; execute stores them and starts the window. The start
 * event translates the captions for the client language and applies the refresh options. It then
 * fills the data-store combo and, from it, the user combo through the shared ClientAdmin, and
 * refreshes the grid. A grid load lists every connection for the chosen namespace, data store and
 * user and adds one row per connection. The AV fields are shared state, copied to and from the
 * controls and to and from the current grid row; cleanup writes the inputs back into the caller's
 * arrays.
 */
namespace com.elderen.gx.deployment {
using System;
    /*
               File: com.elderen.gx.deployment.PoolRW
        Description: Read/Write Pool Information
    */
   using java.util;
   using com.elderen;
   using com.elderen.ui;
   using com.elderen.uifactory;
   public sealed class wpoolrw : GXWorkpanel
   {
      /// <summary>
      /// One client shared by every server call. S112 and S122 set its host and port from
      /// AV15Server and AV13Port before querying, so the grid load (E11V0W2) and disconnect
      /// (E14V0W2) depend on one of those having run first.
      /// </summary>
      public  com.elderen.distributed.ClientAdmin admin = new com.elderen.distributed.ClientAdmin();

      /// <summary>
      /// Builds its own ModelContext from this type; the second constructor takes a context from
      /// the caller instead.
      /// </summary>
      public wpoolrw( int remoteHandle ) : base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof(wpoolrw))))
      {
      }

      public wpoolrw( int remoteHandle ,
                      ModelContext context ) : base(remoteHandle, context)
      {
      }

      public override string getObjectName( )
      {
         return "PoolRW";
      }

      public override string getFrmTitle( )
      {
         return "Read/Write Pool Information";
      }

      public override GXMenuBar getMenuBar( )
      {
         return ApplicationUI.getDefaultMenuBar(this);
      }

      public override int getFrmTop( )
      {
         return 0;
      }

      public override int getFrmLeft( )
      {
         return 0;
      }

      public override int getFrmWidth( )
      {
         return 660;
      }

      public override int getFrmHeight( )
      {
         return 349;
      }

      public override string getHelpId( )
      {
         return "HLP_WPoolRW.htm";
      }

      public override int getFrmBackground( )
      {
         return UIFactory.getColor( 15 );
      }

      public override int getFrmForeground( )
      {
         return UIFactory.getColor( 6 );
      }

      public override bool isMainProgram( )
      {
         return false;
      }

      public override bool isModal( )
      {
         return false;
      }

      public bool hasDBAccess( )
      {
         return false;
      }

      /// <summary>
      /// A fixed value. The caller's own auto-refresh flag and interval are applied separately
      /// through setRefreshOptions in E13V0W2.
      /// </summary>
      public override int getRefreshTimeout( )
      {
         return 10;
      }

      public override bool getRefreshTimeoutAlways( )
      {
         return true;
      }

      public override bool getPaintAfterStart( )
      {
         return true;
      }

      public override int getBorderStyle( )
      {
         return 2;
      }

      public override bool getMaxButton( )
      {
         return true;
      }

      public override bool getMinButton( )
      {
         return true;
      }

      public override bool getCtrlBox( )
      {
         return true;
      }

      public override bool getShowInTaskbar( )
      {
         return true;
      }

      public override string getFormIcon( )
      {
         return "";
      }

      public override bool getAutocenter( )
      {
         return false;
      }

      /// <summary>
      /// Every argument is an in/out one-element array in this order: server host, port, namespace,
      /// auto-refresh flag and refresh interval. Element 0 is read here, and cleanup writes the
      /// current field values back into the same arrays.
      /// </summary>
      public void execute( string[] aP0 ,
                           int[] aP1 ,
                           string[] aP2 ,
                           sbyte[] aP3 ,
                           short[] aP4 )
      {
         execute_int(aP0, aP1, aP2, aP3, aP4);
      }

      private void execute_int( string[] aP0 ,
                                int[] aP1 ,
                                string[] aP2 ,
                                sbyte[] aP3 ,
                                short[] aP4 )
      {
         // An empty array throws IndexOutOfRangeException here, before start is reached. Each
         // array reference is kept so cleanup can write into it later.
         AV15Server = aP0[0];
         this.aP0 = aP0;
         AV13Port = aP1[0];
         this.aP1 = aP1;
         AV8Ns = aP2[0];
         this.aP2 = aP2;
         AV16Autore = aP3[0];
         this.aP3 = aP3;
         AV17Interv = aP4[0];
         this.aP4 = aP4;
         // Called last, so every input field is set before any start-up event of the window reads
         // it.
         start();
      }

      public override void standAlone( )
      {
      }

      /// <summary>
      /// Entry point for the grid producer's runLoad. It gives the row buffer a fresh element, then
      /// E11V0W2 queries the server and emits the rows.
      /// </summary>
      public void runLoad_load03( )
      {
         subwpoolrw03 = new com.elderen.gx.deployment.subwpoolrw03();
               /* Execute user event: Load03 */
         E11V0W2 ();
      }

      public override void GXRefresh( )
      {
         // Reads the controls into the AV fields before running the refresh command.
         ControlsToVariables();
         this.GXRefreshCommand();
      }

      /// <summary>
      /// Reads the controls itself so it can also be called alone. The
      /// controls-to-variables-to-controls round trip then pushes any field changes back to the
      /// screen, and subGxsf3.refresh reloads the grid.
      /// </summary>
      public void GXRefreshCommand( )
      {
         ControlsToVariables();
         this.standAlone();
         VariablesToControls();
         subGxsf3.refresh();
      }

      public override void refreshEvent( )
      {
      }

      public bool isLoadAtStartup_flow03( )
      {
         return false;
      }

      public void autoRefresh_flow03(com.elderen.ui.GXSubfile subfile, bool loadedFirstTime)
      {
         // isLoadAtStartup_flow03 returns false, so this reduces to the test on loadedFirstTime.
         // With loadedFirstTime false the grid is refreshed and its conditions reset; with true
         // nothing happens.
         if ( ( ! loadedFirstTime ) && ( ! isLoadAtStartup_flow03() ) )
         {
            subfile.refresh();
            resetSubfileConditions_flow03();
         }
      }

      public void resetSubfileConditions_flow03( )
      {
      }

      public GXSubfileElement getNewSubfileElement_flow03( )
      {
         return new subwpoolrw03();
      }

      /// <summary>
      /// Every element passes the search, so no row is filtered out.
      /// </summary>
      public bool getSearch_flow03( GXSubfileElement subfileElement )
      {
         return true ;
      }

      public void setConditionalColor_flow03( GUIObject comp ,
                                              GXSubfileElement element )
      {
      }

      public bool getNoaccept_flow03( int col ,
                                      GXSubfileElement element ,
                                      bool enabled )
      {
         bool lang01 = true;
         // Equals !enabled. For example, enabled true gives false (input accepted) and enabled
         // false gives true.
         return enabled!=lang01 ;
      }

      public void refresh_flow03( )
      {
         // A grid refresh request reaches E12V0W2 through GXRefreshCommand03. That event has no
         // body, so only ControlsToVariables has an effect and the rows are not reloaded.
         GXRefreshCommand03( ) ;
      }

      public void GXRefreshCommand03( )
      {
         ControlsToVariables();
                  /* Execute user event: E12V0W2 */
         E12V0W2 ();
      }

      /// <summary>
      /// The window's start hook; E13V0W2 does all start-up work.
      /// </summary>
      public override void GXStart( )
      {
            /* Execute user event: E13V0W2 */
         E13V0W2 ();
      }

      public void E13V0W2( )
      {
         /* Start Routine Trn Event */
         eventNoLevelContext() ;
         // The language code from the client preferences is lowercased, so "POR" and "por" both
         // match. "por" selects Portuguese and "spa" Spanish; any other value keeps the English
         // captions set in screen and only sets the English error message.
         AV18Langua = Application.getClientPreferences().getLANGUAGE() ;
         if ( GXutil.strcmp(GXutil.lower( AV18Langua), "por") == 0 )
         {
            setCaption( "Informação Pool Leitura/Gravação" );
            bttDiscon.setCaption( "&Desconectar" );
            bttRefr.setCaption( "&Renovar" );
            bttClos.setCaption( "&Fechar" );
            // The message shown when a server call fails in S112, S122 or E14V0W2.
            AV19Msgcan = "Não é possível conectar-se ao Servidor de Aplicações";
            // Column indexes 0 to 4 follow the order of the column definitions in screen:
            // connection id, user id, idle, waiting and seconds.
            subGxsf3.getColumn( 0 ).setTitle( "Id.Conexão BD" );
            subGxsf3.getColumn( 1 ).setTitle( "Id.Conexão Usuário" );
            subGxsf3.getColumn( 2 ).setTitle( "Inativa" );
            subGxsf3.getColumn( 3 ).setTitle( "Esperando" );
            subGxsf3.getColumn( 4 ).setTitle( "Segundos" );
            lblCantcon.setCaption( "Quantidade conexões" );
         }
         else
         {
            if ( GXutil.strcmp(GXutil.lower( AV18Langua), "spa") == 0 )
            {
               setCaption( "Información Pool Lectura/Escritura" );
               bttDiscon.setCaption( "&Desconectar" );
               bttRefr.setCaption( "&Renovar" );
               bttClos.setCaption( "&Cerrar" );
               AV19Msgcan = "No es posible conectarse al Servidor de Aplicaciones";
               subGxsf3.getColumn( 0 ).setTitle( "Id.Conexión BD" );
               subGxsf3.getColumn( 1 ).setTitle( "Id.Conexión Usuário" );
               subGxsf3.getColumn( 2 ).setTitle( "Inactiva" );
               subGxsf3.getColumn( 3 ).setTitle( "Esperando" );
               subGxsf3.getColumn( 4 ).setTitle( "Segundos" );
               lblCantcon.setCaption( "Cantidad de conexiones" );
            }
            else
            {
               AV19Msgcan = "Can't contact Application Server";
            }
         }
         // Applies the caller's auto-refresh flag and interval received through execute.
         setRefreshOptions( AV16Autore , AV17Interv );
            /* Execute user subroutine: S112 */
         S112 ();
         // returnInSub lets a subroutine abort the rest of this start routine; initialize sets it
         // to false.
         if (returnInSub) return;
         /* Execute user subroutine: S122 */
         S122 ();
         if (returnInSub) return;
         // Loads the grid for the data store and user now selected in the combos.
         GXRefresh();
      }

      /// <summary>
      /// Erase selected ws con el Id de conexión para borrarla 
      /// </summary>
      public void E14V0W2( )
      {
         /* e_Disconnect Routine */
         eventLevelContext() ;
         // AV6Connid comes from the current grid row, loaded by eventLevelContext above. If no row
         // is valid, it comes from a new row element instead.
         try
         {
            admin.getRWConnectionClose(AV8Ns, AV9Ds, AV5User, AV6Connid);
         }
         catch ( java.io.IOException e )
         {
            // Failure shows a message but does not stop the refresh below.
            GXutil.msg( (Object)(me()), AV19Msgcan );
         }
         // Reloads the grid whether or not the close succeeded, so the list reflects the server's
         // current state.
         GXRefresh();
      }

      /// <summary>
      /// Refresh usuarios en la conexión a la BD. 
      /// </summary>
      public void E15V0W2( )
      {
         /* Ds_Click Routine */
         eventLevelContext() ;
            /* Execute user subroutine: S122 */
         S122 ();
         // Runs after S122 has reloaded the user list for the newly chosen data store, so the grid
         // shows connections for that data store.
         if (returnInSub) return;
         GXRefresh();
      }

      public void E16V0W2( )
      {
         /* User_Click Routine */
         eventLevelContext() ;
         // A new user selection only needs the grid reloaded; the data-store list is unchanged.
         GXRefresh();
      }

      public void loadToBuffer03( )
      {
         // The swap keeps the element held in subwpoolrw03 intact for event handling. A new
         // element receives the current AV values and is added to the grid, then the held element
         // is put back, so the grid and the field never share one object.
         com.elderen.gx.deployment.subwpoolrw03 _bufferToSwap03 = subwpoolrw03;
         subwpoolrw03 = new com.elderen.gx.deployment.subwpoolrw03();
         variablesToSubfile03( ) ;
         subGxsf3.addElement(subwpoolrw03);
         subwpoolrw03 = _bufferToSwap03;
      }

      private void E11V0W2( )
      {
         /* Load03 Routine */
         try
         {
            // Returns the connection ids, as Integer objects, for the namespace, data store and
            // user. AV7Concoun takes the full count before any row is loaded.
            Vector Connections =  admin.getRWPoolListUser(AV8Ns, AV9Ds, AV5User) ;
            AV7Concoun = Connections.size();
            for (int Conn = 0; Conn < Connections.size(); Conn++)
            {
               // Each id then costs four more server calls: user id, idle, locked and time.
               AV14Auxint = ((java.lang.Integer) Connections.elementAt( Conn )).intValue() ;
               AV6Connid = (int)( AV14Auxint );
               AV14Auxint = admin.getRWConnectionUserId(AV8Ns, AV9Ds, AV5User, AV6Connid);
               AV11Userid = AV14Auxint;
               // Booleans become 1 or 0 to match the checkbox columns, whose checked value is 1
               // and unchecked value 0.
               AV14Auxint = ( (  admin.getRWConnectionIdle(AV8Ns, AV9Ds, AV5User, AV6Connid) == false) ? 0 : 1 );
               AV10Idle = (sbyte)( AV14Auxint );
               // The locked flag fills the column titled "Waiting".
               AV14Auxint = ( (  admin.getRWConnectionLocked(AV8Ns, AV9Ds, AV5User, AV6Connid) == false) ? 0 : 1 );
               AV20Locked = (sbyte)( AV14Auxint );
               // The server time is in milliseconds and integer division truncates to whole
               // seconds; for example, 12500 gives 12.
               AV22Auxlon = admin.getRWConnectionTime(AV8Ns, AV9Ds, AV5User, AV6Connid) / 1000L ;
               AV21Atime = (int)( AV22Auxlon );
               // Emits one grid row from the AV values just set.
               subGxsf3.loadCommand();
            }
         }
         catch ( java.io.IOException e )
         {
            // If a call fails, the loop stops and rows already emitted stay. The error is only
            // printed to the console; unlike S112 and S122, no message is shown to the user.
            e.printStackTrace();
            java.lang.System.@out.println("e " + e.getMessage());
         }
      }

      public  void  closeCursors03( )
      {
      }

      public void E12V0W2( )
      {
         /* Refresh Routine */
      }

      /// <summary>
      /// Clears the user combo and refills it with the pool entries of namespace AV8Ns and data
      /// store AV9Ds. Each string is both the item value and its text. On failure the combo stays
      /// empty and AV19Msgcan is shown.
      /// </summary>
      public  void  S122( )
      {
         /* 'USUARIO CONECTADO A LA DATASOURCE' Routine */
         (( GXComboBox )cmbavUser.getGXComponent()).removeAllItems();
         // Host and port are reapplied before each query, so this routine works even if it is the
         // first one to run.
         admin.setHost(AV15Server);
         admin.setPort(AV13Port);
         try
         {
            Vector Tablas =  admin.getRWPoolList(AV8Ns, AV9Ds) ;
            for (int Elemento = 0; Elemento < Tablas.size(); Elemento++)
            {
               string connecting = (string) Tablas.elementAt( Elemento ) ;
               (( GXComboBox )cmbavUser.getGXComponent()).addItem(connecting, connecting);
            }
         }
         catch ( java.io.IOException e )
         {
            e.printStackTrace();
            java.lang.System.@out.println("e " + e.getMessage());
            GXutil.msg( (Object)(me()), AV19Msgcan );
         }
      }

      public void  dummy( )
      {
      }

      /// <summary>
      /// Clears the data-store combo and refills it with the data sources of namespace AV8Ns, using
      /// the same value-equals-text scheme and failure handling as S122.
      /// </summary>
      public  void  S112( )
      {
         /* 'CONEXIONES REMOTAS POR NAMESPACE' Routine */
         (( GXComboBox )cmbavDs.getGXComponent()).removeAllItems();
         admin.setHost(AV15Server);
         admin.setPort(AV13Port);
         try
         {
            Vector Tablas =  admin.getDataSourceList(AV8Ns) ;
            for (int Elemento = 0; Elemento < Tablas.size(); Elemento++)
            {
               string connecting = (string) Tablas.elementAt( Elemento ) ;
               (( GXComboBox )cmbavDs.getGXComponent()).addItem(connecting, connecting);
            }
         }
         catch ( java.io.IOException e )
         {
            e.printStackTrace();
            java.lang.System.@out.println("e " + e.getMessage());
            GXutil.msg( (Object)(me()), AV19Msgcan );
         }
         // Reads the combo's current selection into AV9Ds so that S122, which runs next in
         // E13V0W2, queries with it.
         ControlsToVariables();
      }

      public override void screen( )
      {
         // Builds every control once. The last string argument of each GUIObject ("AV9Ds",
         // "AV5User", and so on) names the field that control is bound to.
         GXPanel1 = new com.elderen.ui.GXPanel(this, 3, 21, 660, 349);
         setIBackground(UIFactory.getColor(15));
         setIForeground(UIFactory.getColor(6));
         GXPanel1.refreshFrame();
         cmbavDs = new GUIObjectString((GXComponent)new com.elderen.ui.GXComboBox(GXPanel1), GXPanel1, 84, 21, 166, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV9Ds");
         (( GXComboBox )cmbavDs.getGXComponent()).addItem("1", "12345678901234567890");
         cmbavDs.addFocusListener(this);
         cmbavDs.addItemListener(this);
         cmbavDs.getGXComponent().setHelpId("HLP_WPoolRW.htm");
         cmbavUser = new GUIObjectString((GXComponent)new com.elderen.ui.GXComboBox(GXPanel1), GXPanel1, 16, 58, 234, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV5User");
         (( GXComboBox )cmbavUser.getGXComponent()).addItem("1", "XXXXXXXXXXXXXXXXXXXX");
         cmbavUser.addFocusListener(this);
         cmbavUser.addItemListener(this);
         cmbavUser.getGXComponent().setHelpId("HLP_WPoolRW.htm");
         edtavConcount = new GUIObjectInt((GXComponent)new com.elderen.ui.GXEdit(9, "ZZZZZZZZ9", UIFactory.getFont("Courier New", 0, 9), 413, 61, 73, 21, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 413, 61, 73, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV7Concoun");
         ((GXEdit)edtavConcount.getGXComponent()).setAlignment(1);
         edtavConcount.addFocusListener(this);
         edtavConcount.getGXComponent().setHelpId("HLP_WPoolRW.htm");
         // The grid's five columns, in order, are connection id, user id, idle checkbox, waiting
         // checkbox and seconds. E13V0W2 retitles them by these indexes. The load and flow
         // adapters both receive this window as outer instance and as target.
         addSubfile(subGxsf3 = new com.elderen.ui.GXSubfile(new PoolRW_load03(this, this) , new PoolRW_flow03(this, this) , false , new GXColumnDefinition[]{new GXColumnDefinition(new GUIObjectInt((GXComponent)new com.elderen.ui.GXEdit(9, "ZZZZZZZZ9", UIFactory.getFont("Courier New", 0, 9), 0, 0, 112, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 111, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV6Connid"), "DB Connection ID", UIFactory.getColor(18), UIFactory.getColor(15), 111, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new GXColumnDefinition(new GUIObjectLong((GXComponent)new com.elderen.ui.GXEdit(14, "ZZZZZZZZZZZZZ9", UIFactory.getFont("Courier New", 0, 9), 0, 0, 121, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 120, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV11Userid"), "User Connection ID", UIFactory.getColor(18), UIFactory.getColor(15), 120, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new GXColumnDefinition(new GUIObjectByte((GXComponent)new com.elderen.ui.GXCheckBox(GXPanel1, "", new java.lang.Byte((sbyte)(1)), new java.lang.Byte((sbyte)(0))), null, 0, 0, 71, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV10Idle"), "Idle", UIFactory.getColor(18), UIFactory.getColor(15), 71, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new GXColumnDefinition(new GUIObjectByte((GXComponent)new com.elderen.ui.GXCheckBox(GXPanel1, "", new java.lang.Byte((sbyte)(1)), new java.lang.Byte((sbyte)(0))), null, 0, 0, 75, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV20Locked"), "Waiting", UIFactory.getColor(18), UIFactory.getColor(15), 75, UIFactory.getFont("MS Sans Serif", 1, 8), false, true),new GXColumnDefinition(new GUIObjectInt((GXComponent)new com.elderen.ui.GXEdit(8, "ZZZZZZZ9", UIFactory.getFont("Courier New", 0, 9), 0, 0, 77, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 76, 18, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), false, "AV21Atime"), "Seconds", UIFactory.getColor(18), UIFactory.getColor(15), 76, UIFactory.getFont("MS Sans Serif", 1, 8), false, true)}, 12, 18, GXPanel1, 15, 94, 495, 236, 18));
         subGxsf3.addActionListener(this);
         subGxsf3.addFocusListener(this);
         // Clicking a column header sorts the loaded rows.
         subGxsf3.setSortOnClick(true);
         bttDiscon = UIFactory.getGXButton( GXPanel1 , "Disconnect ", 528, 102, 89, 23, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttDiscon.setTooltip("Disconnect ");
         bttDiscon.addActionListener(this);
         bttRefr = UIFactory.getGXButton( GXPanel1 , "Refresh", 528, 252, 89, 23, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttRefr.setTooltip("Refresh");
         bttRefr.addActionListener(this);
         bttClos = UIFactory.getGXButton( GXPanel1 , "Close", 528, 297, 89, 23, UIFactory.getFont("MS Sans Serif", 0, 8));
         bttClos.setTooltip("Close");
         bttClos.addActionListener(this);
         bttClos.setFiresEvents(false);
         lbllbl13 = UIFactory.getLabel(GXPanel1, "Data Store", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 15, 23, 62, 13);
         lblCantcon = UIFactory.getLabel(GXPanel1, "Connection Count", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 271, 65, 129, 13);
         // Gives the focus manager its control list in this order.
         focusManager.setControlList(new IFocusableControl[] {cmbavDs, cmbavUser, edtavConcount, subGxsf3, bttDiscon, bttRefr, bttClos});
      }

      public override void setFocusFirst( )
      {
         // The data-store combo gets focus first because it drives the user list and the grid.
         setFocus(cmbavDs, true);
      }

      public override void reloadDynamicLists(int id)
      {
      }

      /// <summary>
      /// Copies the five row fields from the AV fields into the row buffer. It must stay symmetric
      /// with subfileToVariables03 below.
      /// </summary>
      public  void  variablesToSubfile03( )
      {
         subwpoolrw03.setVConnid( AV6Connid );
         subwpoolrw03.setVUserid( AV11Userid );
         subwpoolrw03.setVIdle( AV10Idle );
         subwpoolrw03.setVLocked( AV20Locked );
         subwpoolrw03.setVAtime( AV21Atime );
      }

      public  void  subfileToVariables03( )
      {
         AV6Connid = subwpoolrw03.getVConnid() ;
         AV11Userid = subwpoolrw03.getVUserid() ;
         AV10Idle = subwpoolrw03.getVIdle() ;
         AV20Locked = subwpoolrw03.getVLocked() ;
         AV21Atime = subwpoolrw03.getVAtime() ;
      }

      public override void VariablesToControls( )
      {
         // After cleanup the controls are no longer touched.
         if (cleanedUp) return ;
         cmbavUser.setValue( AV5User );
         cmbavDs.setValue( AV9Ds );
         edtavConcount.setValue( (long) AV7Concoun );
      }

      public override void ControlsToVariables( )
      {
         if (cleanedUp) return ;
         AV5User = cmbavUser.getValue();
         AV9Ds = cmbavDs.getValue();
         AV7Concoun = edtavConcount.getValue();
      }

      public void eventNoLevelContext( )
      {
         ControlsToVariables();
      }

      /// <summary>
      /// Loads the selected grid row into the AV fields, so row events such as Disconnect act on
      /// that connection. With no valid row, a new element supplies the values.
      /// </summary>
      public override void eventLevelContext( )
      {
         ControlsToVariables();
         if ( subGxsf3.inValidElement() )
         {
            subwpoolrw03 = (subwpoolrw03) ( subGxsf3.getCurrentElement() ) ;
         }
         else
         {
            subwpoolrw03 = new subwpoolrw03();
         }
         subfileToVariables03 ();
      }

      /// <summary>
      /// The reverse of eventLevelContext: writes the AV fields back into the row and redraws that
      /// line.
      /// </summary>
      public void eventLevelResetContext( )
      {
         variablesToSubfile03 ();
         subGxsf3.refreshLineValue(subwpoolrw03);
      }

      public void reloadGridRow( )
      {
         if ( subGxsf3.inValidElement() )
         {
            subwpoolrw03 = (subwpoolrw03) ( subGxsf3.getCurrentElement() ) ;
         }
         else
         {
            subwpoolrw03 = new subwpoolrw03();
         }
         subfileToVariables03 ();
      }

      /// <summary>
      /// Close cleans up only when canCleanup allows it. Refresh reloads the grid, Disconnect runs
      /// E14V0W2, and grid actions are consumed without effect.
      /// </summary>
      public override void actionEventDispatch( Object eventSource )
      {
         if ( bttClos.isEventSource(eventSource) ) {
            if ( canCleanup() )
            {
               cleanup();
            }
            return  ;
         }
         if ( bttRefr.isEventSource(eventSource) ) {
            GXRefresh();
            return  ;
         }
         if ( bttDiscon.isEventSource(eventSource) ) {
            E14V0W2 ();
            return  ;
         }
         if ( subGxsf3.isEventSource(eventSource) ) {
            return  ;
         }
      }

      public override void setCurrentGXCursor( Object eventSource )
      {
         if ( cmbavUser.isEventSource(eventSource) )
         {
            setGXCursor( cmbavUser.getGXCursor() );
            return  ;
         }
         if ( cmbavDs.isEventSource(eventSource) )
         {
            setGXCursor( cmbavDs.getGXCursor() );
            return  ;
         }
         if ( edtavConcount.isEventSource(eventSource) )
         {
            setGXCursor( edtavConcount.getGXCursor() );
            return  ;
         }
      }

      public override void gotFocusEventDispatch( Object eventSource )
      {
      }

      public override void focusEventDispatch( Object eventSource )
      {
      }

      /// <summary>
      /// Copies only the changed control's value into its field.
      /// </summary>
      public override void updateAttributes( Object eventSource )
      {
         if ( cmbavUser.isEventSource(eventSource) )
         {
            AV5User = cmbavUser.getValue();
            return  ;
         }
         if ( cmbavDs.isEventSource(eventSource) )
         {
            AV9Ds = cmbavDs.getValue();
            return  ;
         }
         if ( edtavConcount.isEventSource(eventSource) )
         {
            AV7Concoun = edtavConcount.getValue();
            return  ;
         }
      }

      /// <summary>
      /// Choosing a data store reloads the users and the grid (E15V0W2); choosing a user reloads
      /// only the grid (E16V0W2).
      /// </summary>
      public override void itemEventDispatch( Object eventSource )
      {
         if ( cmbavDs.isEventSource(eventSource) )
         {
            E15V0W2 ();
            return  ;
         }
         if ( cmbavUser.isEventSource(eventSource) )
         {
            E16V0W2 ();
            return  ;
         }
      }

      public override void mouseEventDispatch( Object eventSource ,
                                               int modifier )
      {
      }

      public override bool keyEventDispatch( Object eventSource ,
                                             int keyCode )
      {
         // Reports the key as handled only when triggerEventEnter handles it.
         if (triggerEventEnter( eventSource,  keyCode))
         {
            return true ;
         }
         return false ;
      }

      public override bool menuActionPerformed( string action )
      {
         return false ;
      }

      public override com.elderen.uifactory.IGXButton getCancelButton( )
      {
         // Close also serves as the window's cancel button.
         return bttClos ;
      }

      public void refreshArray( string array )
      {
      }

      public override void cleanup( )
      {
         // Guards against a second cleanup, which would write the arrays and release the context
         // twice.
         if (cleanedUp) return ;
         this.GXExit();
         // The inputs are written back into the caller's arrays before the base and application
         // cleanup run.
         aP0[0] = AV15Server;
         aP1[0] = AV13Port;
         aP2[0] = AV8Ns;
         aP3[0] = AV16Autore;
         aP4[0] = AV17Interv;
         base.cleanup();
         Application.cleanup(context, this, remoteHandle);
      }

      /// <summary>
      /// Resets every AV field to zero or an empty string. cmbavDs must already exist, since screen
      /// creates it; setValue on it would fail otherwise.
      /// </summary>
      public override void initialize( )
      {
         subwpoolrw03 = new com.elderen.gx.deployment.subwpoolrw03();
         AV18Langua = "";
         AV19Msgcan = "";
         returnInSub = false;
         AV9Ds = "";
         AV5User = "";
         AV6Connid = 0;
         AV7Concoun = 0;
         AV14Auxint = 0;
         AV11Userid = 0;
         AV10Idle = (sbyte)(0);
         AV20Locked = (sbyte)(0);
         AV22Auxlon = 0;
         AV21Atime = 0;
         reloadDynamicLists(0);
         AV9Ds = "";
         cmbavDs.setValue( AV9Ds );
         Gx_err = (short)(0);
      }

      /// <summary>
      /// The caller's auto-refresh flag, passed to setRefreshOptions along with AV17Interv below.
      /// </summary>
      public  sbyte AV16Autore;
      /// <summary>
      /// 0 or 1, as required by the grid's checkbox columns; AV20Locked follows the same rule.
      /// </summary>
      public  sbyte AV10Idle;
      public  sbyte AV20Locked;
      public  short AV17Interv;
      public  short Gx_err;
      public  int AV13Port;
      public  int AV6Connid;
      public  int AV7Concoun;
      /// <summary>
      /// A scratch value reused for each per-connection result in E11V0W2.
      /// </summary>
      public  int AV14Auxint;
      public  int AV21Atime;
      public  long AV11Userid;
      /// <summary>
      /// Holds the connection time in seconds before it is narrowed into AV21Atime.
      /// </summary>
      public  long AV22Auxlon;
      public  String AV15Server;
      public  String AV8Ns;
      public  String AV18Langua;
      public  String AV19Msgcan;
      public  String AV9Ds;
      public  String AV5User;
      public  bool returnInSub;
      public  String[] aP0 ;

      public  int[] aP1 ;

      public  String[] aP2 ;

      public  sbyte[] aP3 ;

      public  short[] aP4 ;

      /// <summary>
      /// The shared row buffer. Event handlers point it at the current grid row, while
      /// loadToBuffer03 keeps it unchanged across a row add.
      /// </summary>
      public  com.elderen.gx.deployment.subwpoolrw03 subwpoolrw03 ;

      public  com.elderen.ui.GXPanel GXPanel1 ;

      public  com.elderen.ui.GUIObjectString cmbavDs ;

      public  com.elderen.ui.GUIObjectString cmbavUser ;

      public  com.elderen.ui.GUIObjectInt edtavConcount ;

      public  com.elderen.ui.GXSubfile subGxsf3 ;

      public  com.elderen.uifactory.IGXButton bttDiscon ;

      public  com.elderen.uifactory.IGXButton bttRefr ;

      public  com.elderen.uifactory.IGXButton bttClos ;

      public  com.elderen.uifactory.ILabel lbllbl13 ;

      public  com.elderen.uifactory.ILabel lblCantcon ;

      /// <summary>
      /// Forwards the grid's load, buffer and close-cursor calls to the matching methods of the
      /// window held in _sf.
      /// </summary>
      public sealed class PoolRW_load03
        :  com.elderen.ui.GXLoadProducer
      {
         public PoolRW_load03( wpoolrw _outer ,
                               wpoolrw uType )
         {
            outerInstance = _outer ;
            _sf = uType ;
         }

         public override void loadToBuffer( )
         {
            _sf.loadToBuffer03();
         }

         public override void runLoad( )
         {
            _sf.runLoad_load03();
         }

         public override void closeCursors( )
         {
            _sf.closeCursors03();
         }

         public wpoolrw _sf;
         private wpoolrw outerInstance;
      }

      /// <summary>
      /// Forwards each grid flow query to the window held in _sf. refreshScreen maps to
      /// VariablesToControls, so a screen refresh shows the current AV fields.
      /// </summary>
      public sealed class PoolRW_flow03
        : com.elderen.ui.GXSubfileFlowBase, GXSubfileFlow
      {
         public PoolRW_flow03( wpoolrw _outer ,
                               wpoolrw uType )
         {
            outerInstance = _outer ;
            _sf = uType ;
         }

         public override bool isLoadAtStartup( )
         {
            return _sf.isLoadAtStartup_flow03();
         }

         public override void autoRefresh( GXSubfile subfile ,
                                           bool loadedFirstTime )
         {
            _sf.autoRefresh_flow03(subfile, loadedFirstTime);
         }

         public override void resetSubfileConditions( )
         {
            _sf.resetSubfileConditions_flow03();
         }

         public override GXSubfileElement getNewSubfileElement( )
         {
            return _sf.getNewSubfileElement_flow03();
         }

         public override void refreshScreen( )
         {
            _sf.VariablesToControls();
         }

         public override bool getSearch( GXSubfileElement subfileElement )
         {
            return _sf.getSearch_flow03(subfileElement);
         }

         public override void setConditionalColor( GUIObject comp ,
                                                   GXSubfileElement element )
         {
            _sf.setConditionalColor_flow03(comp, element);
         }

         public override bool getNoaccept( int col ,
                                           GXSubfileElement element ,
                                           bool enabled )
         {
            return _sf.getNoaccept_flow03(col, element, enabled);
         }

         public override void refresh( )
         {
            _sf.refresh_flow03();
         }

         public wpoolrw _sf;
         private wpoolrw outerInstance;
      }

   }

}
