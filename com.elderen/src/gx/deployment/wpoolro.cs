/*
 * Shows a non-modal window that lists the read-only connection pool of an application server. The
 * user picks a data store and a pool entry from two combo boxes, and a three-column grid lists
 * each connection's id, open cursor count and user count. execute stores the server, port,
 * namespace and refresh settings from single-element in/out arrays and starts the panel. The start
 * event (E12V0V2) localizes captions, fills the data store list (S112), then fills the pool list
 * for the chosen store (S122), then refreshes. Grid rows are loaded through the nested
 * PoolRO_load05 producer, with AV6Connid, AV7Concoun and AV18Userco as a shared per-row staging
 * area, and cleanup writes the five parameters back into their arrays.
 */
using System;
using com.elderen.db;
namespace com.elderen.gx.deployment
{
	/// <summary>
	/// Fields prefixed AV hold the screen's working variables. The combo boxes and grid columns
	/// refer to them by name in screen, and ControlsToVariables and VariablesToControls copy values
	/// between the controls and these fields.
	/// </summary>
	public sealed class wpoolro : com.elderen.ui.GXWorkpanel
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public com.elderen.distributed.ClientAdmin admin;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public sbyte AV14Autore;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public short AV15Interv;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public short Gx_err;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public int AV12Port;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public int AV6Connid;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public int AV13Auxint;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public int AV7Concoun;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public int AV18Userco;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV11Server;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV8Ns;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV16Langua;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV17Msgcan;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV9Ds;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string AV5User;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool returnInSub;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string[] aP0;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public int[] aP1;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public string[] aP2;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public sbyte[] aP3;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public short[] aP4;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public subwpoolro05 subwpoolro05;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.ui.GXPanel GXPanel1;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.ui.GUIObjectString cmbavDs;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.ui.GUIObjectString cmbavUser;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.ui.GXSubfile subGxsf5;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.IGXButton bttDiscon;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.IGXButton bttRefr;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.IGXButton bttClos;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.ILabel lbllbl11;
		/// <summary>
		/// Both constructors create the ClientAdmin; this one also builds its own ModelContext from
		/// this type.
		/// </summary>
		public wpoolro( int remoteHandle ) : base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof(com.elderen.gx.deployment.wpoolro))))
		{
			this.admin = new com.elderen.distributed.ClientAdmin();
		}
		public wpoolro( int remoteHandle ,
		ModelContext context ) : base(remoteHandle,context)
		{
			this.admin = new com.elderen.distributed.ClientAdmin();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string getObjectName()
		{
			return "PoolRO";
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string getFrmTitle()
		{
			return "Read-Only Pool Information";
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
		/// <summary>
		/// The panel built in screen uses the same 439 by 359 size as these form dimensions.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmWidth()
		{
			return 439;
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getFrmHeight()
		{
			return 359;
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string getHelpId()
		{
			return "HLP_WPoolRO.htm";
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
			return false;
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool hasDBAccess()
		{
			return false;
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getRefreshTimeout()
		{
			return 10;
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
		/// Entry point for callers. Each array must have at least one element, because element 0 is
		/// read here and written back in cleanup; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public void execute( string[] aP0 ,
		int[] aP1 ,
		string[] aP2 ,
		sbyte[] aP3 ,
		short[] aP4 )
		{
			com.elderen.gx.deployment.wpoolro pr_default = this;
			pr_default.execute_int(aP0, aP1, aP2, aP3, aP4);
		}
		private void execute_int( string[] aP0 ,
		int[] aP1 ,
		string[] aP2 ,
		sbyte[] aP3 ,
		short[] aP4 )
		{
			// Reads element 0 of each array into its variable and keeps the array itself. start is
			// called only after all five values are stored, so the later events that use the
			// server, port, namespace and refresh settings find them in place.
			this.AV11Server = (string)aP0[0];
			this.aP0 = aP0;
			this.AV12Port = (int)aP1[0];
			this.aP1 = aP1;
			this.AV8Ns = (string)aP2[0];
			this.aP2 = aP2;
			this.AV14Autore = (sbyte)aP3[0];
			this.aP3 = aP3;
			this.AV15Interv = (short)aP4[0];
			this.aP4 = aP4;
			this.start();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void standAlone()
		{
		}
		/// <summary>
		/// Called through PoolRO_load05.runLoad. It gives the grid a fresh current row object and
		/// then fetches the rows in E11V0V2.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
		public void runLoad_load05()
		{
			com.elderen.gx.deployment.wpoolro pr_default = this;
			this.subwpoolro05 = new com.elderen.gx.deployment.subwpoolro05();
			pr_default.E11V0V2();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void GXRefresh()
		{
			this.ControlsToVariables();
			this.GXRefreshCommand();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void GXRefreshCommand()
		{
			this.ControlsToVariables();
			this.standAlone();
			this.VariablesToControls();
			this.subGxsf5.refresh();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void refreshEvent()
		{
		}
		public bool isLoadAtStartup_flow05()
		{
			return false;
		}
		/// <summary>
		/// isLoadAtStartup_flow05 always returns false, so the condition reduces to
		/// !loadedFirstTime. With loadedFirstTime false, the grid is refreshed and its conditions
		/// are reset; with true, nothing happens.
		/// </summary>
		public void autoRefresh_flow05( com.elderen.ui.GXSubfile subfile ,
		bool loadedFirstTime )
		{
			if ( ! loadedFirstTime && ! this.isLoadAtStartup_flow05() )
			{
				subfile.refresh();
				this.resetSubfileConditions_flow05();
			}
		}

		public void resetSubfileConditions_flow05()
		{
		}
		/// <summary>
		/// Supplies a blank row object when the grid asks for one through the flow adapter.
		/// </summary>
		public com.elderen.ui.GXSubfileElement getNewSubfileElement_flow05()
		{
			return new subwpoolro05();
		}
		/// <summary>
		/// Every row passes the search filter.
		/// </summary>
		public bool getSearch_flow05( com.elderen.ui.GXSubfileElement subfileElement )
		{
			return true;
		}
		public void setConditionalColor_flow05( com.elderen.ui.GUIObject comp ,
		com.elderen.ui.GXSubfileElement element )
		{
		}

		/// <summary>
		/// Returns the negation of enabled: true gives false and false gives true. col and element
		/// are ignored.
		/// </summary>
		public bool getNoaccept_flow05( int col ,
		com.elderen.ui.GXSubfileElement element ,
		bool enabled )
		{
			bool Flag = true;
			return enabled ^ Flag;
		}
		public void refresh_flow05()
		{
			this.GXRefreshCommand05();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void GXRefreshCommand05()
		{
			this.ControlsToVariables();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void GXStart()
		{
			com.elderen.gx.deployment.wpoolro pr_default = this;
			pr_default.E12V0V2();
		}
		/// <summary>
		/// Start event. It reads the client language preference and localizes the window caption,
		/// buttons and grid titles for Portuguese and Spanish. For any other language, the English
		/// captions set in screen stay and only the error message is set.
		/// </summary>
		public void E12V0V2()
		{
			this.eventNoLevelContext();
			AV16Langua = Application.getClientPreferences().getLANGUAGE();
			// The code is lower-cased before comparing, so "POR" and "por" both match.
			if ( com.elderen.GXutil.strcmp(com.elderen.GXutil.lower( AV16Langua), "por") == 0 )
			{
				this.setCaption("Informação Pool Leitura");
				this.bttDiscon.setCaption("&Desconectar");
				this.bttRefr.setCaption("&Renovar");
				this.bttClos.setCaption("&Fechar");
				AV17Msgcan = "Não é possível conectar-se ao Servidor de Aplicações";
				this.subGxsf5.getColumn(0).setTitle("Id.Conexão BD");
				this.subGxsf5.getColumn(1).setTitle("Cursores Abertos");
				this.subGxsf5.getColumn(2).setTitle("Usuarios");
			}
			else if ( com.elderen.GXutil.strcmp(com.elderen.GXutil.lower( AV16Langua), "spa") == 0 )
			{
				this.setCaption("Información Pool Lectura");
				this.bttDiscon.setCaption("&Desconectar");
				this.bttRefr.setCaption("&Renovar");
				this.bttClos.setCaption("&Cerrar");
				AV17Msgcan = "No es possív   el conectarse al Servidor de Aplicaciones";
				this.subGxsf5.getColumn(0).setTitle("Id.Conexión BD");
				this.subGxsf5.getColumn(1).setTitle("Cursores Abiertos");
				this.subGxsf5.getColumn(2).setTitle("Usuarios");
			}
			else
			{
				AV17Msgcan = "Can't contact Application Server";
			}
			// Applies the auto-refresh flag and interval that were passed in through execute.
			this.setRefreshOptions(AV14Autore, AV15Interv);
			// S112 must run before S122, because S112 fills the data store combo and copies its
			// selection into AV9Ds, which S122 passes to getROPoolList.
			this.S112();
			if (returnInSub) return;
			this.S122();
			if (returnInSub) return;
			this.GXRefresh();
		}
		/// <summary>
		/// Data store changed: reloads the pool list for the newly chosen store, then refreshes the
		/// grid unless returnInSub is set.
		/// </summary>
		public void E13V0V2()
		{
			this.eventLevelContext();
			this.S122();
			if (returnInSub) return;
			this.GXRefresh();
		}
		/// <summary>
		/// Disconnect. eventLevelContext loads AV6Connid from the selected grid row, or from a new
		/// empty row when none is valid. The server is then asked to close that connection for the
		/// current namespace, store and user.
		/// </summary>
		public void E14V0V2()
		{
			this.eventLevelContext();
			try
			{
				this.admin.getROConnectionClose(AV8Ns, AV9Ds, AV5User, AV6Connid);
			}
			catch (java.io.IOException)
			{
				com.elderen.GXutil.msg(this.me(), AV17Msgcan);
			}
			this.GXRefresh();
		}
		/// <summary>
		/// User combo changed: only the grid is refreshed, and no list is reloaded.
		/// </summary>
		public void E15V0V2()
		{
			this.eventLevelContext();
			this.GXRefresh();
		}
		/// <summary>
		/// Adds one grid row from the staging variables. The current row reference is saved, a new
		/// row object is filled and added, and the saved reference is restored. Each added row is
		/// therefore a distinct object, and the row held for event handlers is not replaced.
		/// </summary>
		public void loadToBuffer05()
		{
			com.elderen.gx.deployment.subwpoolro05 sf = this.subwpoolro05;
			this.subwpoolro05 = new com.elderen.gx.deployment.subwpoolro05();
			this.variablesToSubfile05();
			subGxsf5.addElement(this.subwpoolro05);
			this.subwpoolro05 = sf;
		}
		/// <summary>
		/// Fetches the connection ids for namespace, store and user. For each id it makes two more
		/// remote calls, for the open cursor count and the user count, so three ids cost seven
		/// calls. Each pass sets AV6Connid, AV7Concoun and AV18Userco before loadCommand, since
		/// those are the fields variablesToSubfile05 copies into a row.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
		private void E11V0V2()
		{
			try
			{
				java.util.Vector connList = this.admin.getROPoolListUser(AV8Ns, AV9Ds, AV5User);
				for (int i = 0; i < connList.size(); i++)
				{
					// Elements of the vector are cast to java.lang.Integer; any other element type
					// throws at this cast.
					AV13Auxint = ((java.lang.Integer)connList.elementAt(i)).intValue();
					AV6Connid = AV13Auxint;
					AV13Auxint = this.admin.getROConnectionRSCount(AV8Ns, AV9Ds, AV5User, AV6Connid);
					AV7Concoun = AV13Auxint;
					AV13Auxint = this.admin.getROConnectionUserCount(AV8Ns, AV9Ds, AV5User, AV6Connid);
					AV18Userco = AV13Auxint;
					this.subGxsf5.loadCommand();
				}
			}
			catch (java.io.IOException e)
			{
				java.lang.System.@out.println("e " + e.getMessage());
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void closeCursors05()
		{
		}
		/// <summary>
		/// Refills the pool combo. It clears the combo, points admin at the server and port, and
		/// adds one item per string from getROPoolList for AV8Ns and AV9Ds, using the same string
		/// as value and text. On IOException the combo stays empty and the localized error message
		/// is shown. Unlike S112, it does not read the controls back into the variables afterwards.
		/// </summary>
		public void S122()
		{
			((com.elderen.ui.GXComboBox)cmbavUser.getGXComponent()).removeAllItems();
			this.admin.setHost(AV11Server);
			this.admin.setPort(AV12Port);
			java.io.IOException ioe;
			try
			{
				java.util.Vector connectors = this.admin.getROPoolList(AV8Ns, AV9Ds);
				for (int i = 0; i < connectors.size(); i++)
				{
					String connector = (String)connectors.elementAt(i);
					((com.elderen.ui.GXComboBox)cmbavUser.getGXComponent()).addItem(connector, connector);
				}
			}
			catch (java.io.IOException e)
			{
				ioe = e;
				ioe.printStackTrace();
				java.lang.System.@out.println("e " + ioe.getMessage());
				com.elderen.GXutil.msg(this.me(), AV17Msgcan);
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public void dummy()
		{
		}
		/// <summary>
		/// Same pattern for the data store combo, using getDataSourceList(AV8Ns). The closing
		/// ControlsToVariables copies whatever the combos now show into AV9Ds and AV5User before
		/// S122 uses AV9Ds.
		/// </summary>
		public void S112()
		{
			((com.elderen.ui.GXComboBox)cmbavDs.getGXComponent()).removeAllItems();
			this.admin.setHost(AV11Server);
			this.admin.setPort(AV12Port);
			java.io.IOException ioe;
			try
			{
				java.util.Vector dsrcs = this.admin.getDataSourceList(AV8Ns);
				for (int i = 0; i < dsrcs.size(); i++)
				{
					String ds = (String)dsrcs.elementAt(i);
					((com.elderen.ui.GXComboBox)cmbavDs.getGXComponent()).addItem(ds, ds);
				}
			}
			catch (java.io.IOException e)
			{
				ioe = e;
				ioe.printStackTrace();
				java.lang.System.@out.println("e " + ioe.getMessage());
				com.elderen.GXutil.msg(this.me(), AV17Msgcan);
			}
			this.ControlsToVariables();
		}
		/// <summary>
		/// Builds the controls inside one panel. The two combos refer to AV9Ds and AV5User by name,
		/// and the grid's three numeric columns refer to AV6Connid, AV7Concoun and AV18Userco. The
		/// grid gets the two nested adapters for its load and flow callbacks.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void screen()
		{
			this.GXPanel1 = new com.elderen.ui.GXPanel(this,3,21,439,359);
			this.setIBackground(com.elderen.uifactory.UIFactory.getColor(15));
			this.setIForeground(com.elderen.uifactory.UIFactory.getColor(6));
			this.GXPanel1.refreshFrame();
			this.cmbavDs = new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXComboBox(GXPanel1), this.GXPanel1, 79, 16, 166, 21, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV9Ds");
			((com.elderen.ui.GXComboBox)this.cmbavDs.getGXComponent()).addItem("1", "12345678901234567890");
			this.cmbavDs.addFocusListener( this );
			this.cmbavDs.addItemListener( this );
			this.cmbavDs.getGXComponent().setHelpId("HLP_WPoolRO.htm");
			this.cmbavUser = new com.elderen.ui.GUIObjectString(new com.elderen.ui.GXComboBox(GXPanel1), this.GXPanel1, 10, 54, 235, 21, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV5User");
			((com.elderen.ui.GXComboBox)this.cmbavUser.getGXComponent()).addItem("1", "XXXXXXXXXXXXXXXXXXXX");
			this.cmbavUser.addFocusListener( this );
			this.cmbavUser.addItemListener( this );
			this.cmbavUser.getGXComponent().setHelpId("HLP_WPoolRO.htm");
			com.elderen.gx.deployment.wpoolro.PoolRO_load05 sbLoad;
			sbLoad = new com.elderen.gx.deployment.wpoolro.PoolRO_load05(this,this);
			com.elderen.gx.deployment.wpoolro.PoolRO_flow05 sbImpl;
			sbImpl = new com.elderen.gx.deployment.wpoolro.PoolRO_flow05(this,this);
			bool isPaging;
			isPaging = false;
			// The column order here fixes the indices 0 to 2 that E12V0V2 uses to retitle the
			// columns.
			com.elderen.ui.GXColumnDefinition[] columns = new com.elderen.ui.GXColumnDefinition[3];
			columns[0] = new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(9, "ZZZZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 91, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 90, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV6Connid"), "Connection ID", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 90, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, true);
			columns[1] = new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(9, "ZZZZZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 102, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 101, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV7Concoun"), "Open Cursors", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 101, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, true);
			columns[2] = new com.elderen.ui.GXColumnDefinition(new com.elderen.ui.GUIObjectInt(new com.elderen.ui.GXEdit(5, "ZZZZ9", com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), 0, 0, 73, 19, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 72, 18, com.elderen.uifactory.UIFactory.getColor(5), com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9), false, "AV18Userco"), "User Count", com.elderen.uifactory.UIFactory.getColor(18), com.elderen.uifactory.UIFactory.getColor(15), 72, com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, true);
			this.addSubfile( this.subGxsf5 = new com.elderen.ui.GXSubfile(sbLoad, sbImpl, isPaging, columns, 12, 18, this.GXPanel1, 8, 103, 303, 235, 18
			));
			this.subGxsf5.addActionListener( this );
			this.subGxsf5.addFocusListener( this );
			this.subGxsf5.setSortOnClick(true);
			this.bttDiscon = com.elderen.uifactory.UIFactory.getGXButton( GXPanel1 , "Disconnect" , 333 , 119 , 89 , 23 , com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
			this.bttDiscon.setTooltip("Disconnect");
			this.bttDiscon.addActionListener(this);
			this.bttRefr = com.elderen.uifactory.UIFactory.getGXButton( GXPanel1 , "Refresh" , 333 , 271 , 89 , 23 , com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
			this.bttRefr.setTooltip("Refresh");
			this.bttRefr.addActionListener(this);
			this.bttClos = com.elderen.uifactory.UIFactory.getGXButton( GXPanel1 , "Close" , 333 , 310 , 89 , 23 , com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 0, 8));
			this.bttClos.setTooltip("Close");
			this.bttClos.addActionListener(this);
			this.bttClos.setFiresEvents(false);
			this.lbllbl11 = com.elderen.uifactory.UIFactory.getLabel(this.GXPanel1, "Data Store", 0, 0x7fffffff, com.elderen.uifactory.UIFactory.getColor(8), com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 10, 18, 62, 13);
			// Focus order for the six focusable controls; the Data Store label is not in the list.
			com.elderen.ui.FocusManager ids = focusManager;
			int count = 6;
			com.elderen.ui.IFocusableControl[] ifcs = new com.elderen.ui.IFocusableControl[count];
			ifcs[0] = cmbavDs;
			ifcs[1] = cmbavUser;
			ifcs[2] = subGxsf5;
			ifcs[3] = bttDiscon;
			ifcs[4] = bttRefr;
			ifcs[5] = bttClos;
			ids.setControlList( ifcs );
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void setFocusFirst()
		{
			// Initial focus goes to the data store combo, which is also first in the focus list.
			this.setFocus(this.cmbavDs, true);
		}
		public override void reloadDynamicLists( int id )
		{
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void variablesToSubfile05()
		{
			// Copies the staging variables into the current row object; loadToBuffer05 and
			// eventLevelResetContext depend on this.
			this.subwpoolro05.setVConnid(AV6Connid);
			this.subwpoolro05.setVConcount(AV7Concoun);
			this.subwpoolro05.setVUsercount(AV18Userco);
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void subfileToVariables05()
		{
			// Reverse copy from the current row into the staging variables, used after a row has
			// been selected.
			AV6Connid = (int)(this.subwpoolro05.getVConnid());
			AV7Concoun = (int)(this.subwpoolro05.getVConcount());
			AV18Userco = (int)(this.subwpoolro05.getVUsercount());
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void VariablesToControls()
		{
			// Once cleanedUp is set, this method and ControlsToVariables do nothing, so late
			// events after cleanup leave the controls and variables untouched.
			if (cleanedUp)
			{
				return ;
			}
			cmbavUser.setValue(AV5User);
			cmbavDs.setValue(AV9Ds);
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void ControlsToVariables()
		{
			if (cleanedUp)
			{
				return ;
			}
			AV5User = cmbavUser.getValue();
			AV9Ds = cmbavDs.getValue();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void eventNoLevelContext()
		{
			this.ControlsToVariables();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void eventLevelContext()
		{
			this.ControlsToVariables();
			if (this.subGxsf5.inValidElement())
			{
				this.subwpoolro05 = (com.elderen.gx.deployment.subwpoolro05 ) ( (com.elderen.gx.deployment.subwpoolro05)(this.subGxsf5.getCurrentElement()) );
			}
			else
			{
				this.subwpoolro05 = new com.elderen.gx.deployment.subwpoolro05();
			}
			this.subfileToVariables05();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void eventLevelResetContext()
		{
			this.variablesToSubfile05();
			this.subGxsf5.refreshLineValue(this.subwpoolro05);
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void reloadGridRow()
		{
			if (this.subGxsf5.inValidElement())
			{
				this.subwpoolro05 = (com.elderen.gx.deployment.subwpoolro05 ) ( (com.elderen.gx.deployment.subwpoolro05)(this.subGxsf5.getCurrentElement()) );
			}
			else
			{
				this.subwpoolro05 = new com.elderen.gx.deployment.subwpoolro05();
			}
			this.subfileToVariables05();
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void actionEventDispatch( object eventSource )
		{
			if ( this.bttRefr.isEventSource(eventSource)) {
				this.GXRefresh();
				return ;
			}
			if ( this.bttClos.isEventSource(eventSource)) {
				if (this.canCleanup())
				{
					this.cleanup();
				}
				return ;
			}
			if ( this.bttDiscon.isEventSource(eventSource)) {
				this.E14V0V2();
				return ;
			}
			if (this.subGxsf5.isEventSource(eventSource))
			{
				return ;
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void setCurrentGXCursor( object eventSource )
		{
			if ( this.cmbavUser.isEventSource(eventSource) ) {
				setGXCursor( cmbavUser.getGXCursor() );
			}
			else if ( this.cmbavDs.isEventSource(eventSource) ) {
				setGXCursor( cmbavDs.getGXCursor() );
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void gotFocusEventDispatch( object eventSource )
		{
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void focusEventDispatch( object eventSource )
		{
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void updateAttributes( object eventSource )
		{
			if ( this.cmbavUser.isEventSource(eventSource) ) {
				AV5User = cmbavUser.getValue();
			}
			else if ( this.cmbavDs.isEventSource(eventSource) ) {
				AV9Ds = cmbavDs.getValue();
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void itemEventDispatch( object eventSource )
		{
			if ( this.cmbavDs.isEventSource(eventSource)) {
				this.E13V0V2();
				return ;
			}
			if ( this.cmbavUser.isEventSource(eventSource)) {
				this.E15V0V2();
				return ;
			}
		}
		public override void mouseEventDispatch( object eventSource ,
		int modifier )
		{
		}
		public override bool keyEventDispatch( object eventSource ,
		int keyCode )
		{
			if (triggerEventEnter( eventSource, keyCode ))
			{
				return true ;
			}
			return false ;
		}
		public override bool menuActionPerformed( string action )
		{
			return false ;
		}
		/// <summary>
		/// Reports the Close button as the form's cancel button.
		/// </summary>
		public override com.elderen.uifactory.IGXButton getCancelButton()
		{
			return bttClos;
		}
		public void refreshArray( string array )
		{
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void cleanup()
		{
			if (cleanedUp)
			{
				return ;
			}
			this.GXExit();
			aP0[0] = this.AV11Server;
			aP1[0] = this.AV12Port;
			aP2[0] = this.AV8Ns;
			aP3[0] = this.AV14Autore;
			aP4[0] = this.AV15Interv;
			base.cleanup();
			Application.cleanup(context, this, remoteHandle);
		}
		public override void initialize()
		{
			// Resets the working variables and clears the data store combo's value. cmbavDs must
			// already have been created by screen; otherwise the setValue call throws
			// NullReferenceException.
			this.subwpoolro05 = new com.elderen.gx.deployment.subwpoolro05();
			AV16Langua = "";
			AV17Msgcan = "";
			returnInSub = false;
			AV9Ds = "";
			AV5User = "";
			AV6Connid = 0;
			AV13Auxint = 0;
			AV7Concoun = 0;
			AV18Userco = 0;
			this.reloadDynamicLists(0);
			AV9Ds = "";
			this.cmbavDs.setValue(AV9Ds);
			Gx_err = 0;
		}
		/// <summary>
		/// Adapter handed to the grid in screen. Each load callback forwards to the outer panel's
		/// load05 methods through _sf.
		/// </summary>
		[com.ms.vjsharp.cor.InnerAttribute]
		[com.ms.vjsharp.cor.JavaFlags(49)]
		public sealed class PoolRO_load05 : com.elderen.ui.GXLoadProducer
		{
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public com.elderen.gx.deployment.wpoolro _sf;
			[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
			[com.ms.vjsharp.cor.JavaFlags(32770)]
			private com.elderen.gx.deployment.wpoolro ct;
			public PoolRO_load05( com.elderen.gx.deployment.wpoolro a ,
			com.elderen.gx.deployment.wpoolro uType )
			{
				this.ct = a;
				if (a == null)
					com.ms.vjsharp.@lang.ObjectImpl.getClass(a);
				this._sf = uType;
			}
			public override void loadToBuffer()
			{
				this._sf.loadToBuffer05();
			}
			[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/elderen/ui/GXLoadInterruptException;")]
			public override void runLoad()
			{
				this._sf.runLoad_load05();
			}
			public override void closeCursors()
			{
				this._sf.closeCursors05();
			}
		}
		/// <summary>
		/// Forwards the grid's flow callbacks to the outer panel's flow05 methods, except
		/// refreshScreen, which copies the variables back into the combos.
		/// </summary>
		[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/ui/GXSubfileFlow;")]
		[com.ms.vjsharp.cor.JavaFlags(49)]
		[com.ms.vjsharp.cor.InnerAttribute]
		public sealed class PoolRO_flow05 : com.elderen.ui.GXSubfileFlowBase, com.elderen.ui.GXSubfileFlow
		{
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public com.elderen.gx.deployment.wpoolro _sf;
			[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
			[com.ms.vjsharp.cor.JavaFlags(32770)]
			private com.elderen.gx.deployment.wpoolro cu;
			public PoolRO_flow05( com.elderen.gx.deployment.wpoolro a ,
			com.elderen.gx.deployment.wpoolro uType )
			{
				this.cu = a;
				if (a == null)
					com.ms.vjsharp.@lang.ObjectImpl.getClass(a);
				this._sf = uType;
			}
			public override bool isLoadAtStartup()
			{
				return this._sf.isLoadAtStartup_flow05();
			}
			public override void autoRefresh( com.elderen.ui.GXSubfile subfile ,
			bool loadedFirstTime )
			{
				this._sf.autoRefresh_flow05(subfile, loadedFirstTime);
			}
			public override void resetSubfileConditions()
			{
				this._sf.resetSubfileConditions_flow05();
			}
			public override com.elderen.ui.GXSubfileElement getNewSubfileElement()
			{
				return this._sf.getNewSubfileElement_flow05();
			}
			public override void refreshScreen()
			{
				this._sf.VariablesToControls();
			}
			public override bool getSearch( com.elderen.ui.GXSubfileElement subfileElement )
			{
				return this._sf.getSearch_flow05(subfileElement);
			}
			public override void setConditionalColor( com.elderen.ui.GUIObject comp ,
			com.elderen.ui.GXSubfileElement element )
			{
				this._sf.setConditionalColor_flow05(comp, element);
			}
			public override bool getNoaccept( int col ,
			com.elderen.ui.GXSubfileElement element ,
			bool enabled )
			{
				return this._sf.getNoaccept_flow05(col, element, enabled);
			}
			public override void refresh()
			{
				this._sf.refresh_flow05();
			}
		}
	}
}
