/*
 * Edits the connection and pool settings of one data store in a modal dialog, reading them from
 * and writing them to an ini file section named by a namespace and a store name joined with a
 * pipe. A caller passes three one-element string arrays to execute, holding the ini path, the
 * namespace and the store name. The panel copies these into fields, and cleanup writes the fields
 * back into the same slots when the dialog closes. The Start event loads every setting into fields
 * and controls, then sets which controls are visible for the chosen DBMS and pool options; combo
 * and checkbox events rerun those visibility routines. OK or Enter validates pool sizes, writes
 * the file and closes, Cancel closes without writing, and Check Connection passes the current
 * connection fields to GXConnection.check. Every event handler first copies the controls into
 * fields, so the routines work only on fields.
 */
using System;
using com.elderen;
using com.elderen.ui;
using com.elderen.uifactory;
using com.elderen.util;
namespace com.elderen.gx.deployment
{
	/// <summary>
	/// Panel state lives in public fields, each mirroring one control built in screen; handlers and
	/// the S-routines read and write those fields, never the controls directly, after a
	/// ControlsToVariables pass.
	/// </summary>
	public sealed  class wdatasto : GXWorkpanel
	{
		/// <summary>
		/// Builds a new ModelContext for this panel type; the second constructor uses a context
		/// supplied by the caller instead.
		/// </summary>
		public wdatasto( int remoteHandle ) :
			base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof( wdatasto ))))
		{
		}

		public wdatasto( int remoteHandle , ModelContext context ):
			base(remoteHandle, context)
		{
		}

		public override  String getObjectName( )
		{
			return "DataSto";
		}

		public override  String getFrmTitle( )
		{
			return "Data Store Configuration";
		}

		public override  GXMenuBar getMenuBar( )
		{
			return ApplicationUI.getDefaultMenuBar(this);
		}

		public override  int getFrmTop( )
		{
			return 0;
		}

		public override  int getFrmLeft( )
		{
			return 0;
		}

		/// <summary>
		/// Width and height match the 538 by 422 GXPanel1 that screen creates first.
		/// </summary>
		public override  int getFrmWidth( )
		{
			return 538;
		}

		public override  int getFrmHeight( )
		{
			return 422;
		}

		public override  String getHelpId( )
		{
			return "HLP_WDataSto.htm";
		}

		/// <summary>
		/// Same color index that screen passes to setIBackground, so the form and its inner panel
		/// share one background.
		/// </summary>
		public override  int getFrmBackground( )
		{
			return UIFactory.getColor(15);
		}

		public override  int getFrmForeground( )
		{
			return UIFactory.getColor(6);
		}

		public override  bool isMainProgram( )
		{
			return false;
		}

		public override  bool isModal( )
		{
			return true;
		}

		/// <summary>
		/// Not an override; apart from the GXConnection.check call in e21V032, nothing in this
		/// panel touches a database.
		/// </summary>
		public  bool hasDBAccess( )
		{
			return false;
		}

		public override  int getRefreshTimeout( )
		{
			return 0;
		}

		public override  bool getRefreshTimeoutAlways( )
		{
			return true ;
		}

		public override  bool getPaintAfterStart( )
		{
			return true ;
		}

		public override  int getBorderStyle( )
		{
			return 2;
		}

		public override  bool getMaxButton( )
		{
			return true ;
		}

		public override  bool getMinButton( )
		{
			return true ;
		}

		public override  bool getCtrlBox( )
		{
			return true ;
		}

		public override  bool getShowInTaskbar( )
		{
			return true ;
		}

		/// <summary>
		/// Empty string, so no icon file is named for the form.
		/// </summary>
		public override  String getFormIcon( )
		{
			return "";
		}

		public override  bool getAutocenter( )
		{
			return false ;
		}

		/// <summary>
		/// Entry point for callers. Each array needs at least one element, because element 0 is
		/// read here and overwritten in cleanup; an empty array makes execute_int throw
		/// IndexOutOfRangeException.
		/// </summary>
		public  void execute( String[] aP0 ,
						     String[] aP1 ,
						     String[] aP2 )
		{
			wdatasto panel;
			panel = this;
			panel.execute_int(aP0, aP1, aP2);
			return  ;
		}

		/// <summary>
		/// Keeps both the first element and the array reference: the element seeds AV31IniFil,
		/// AV29Namesp and AV27Ds, and the reference is where cleanup returns the final values.
		/// start() is called last so all three fields are set before control passes to the base
		/// panel.
		/// </summary>
		void execute_int( String[] aP0 ,
						     String[] aP1 ,
						     String[] aP2 )
		{
			AV31IniFil = aP0[0];
			this.aP0 = aP0;
			AV29Namesp = aP1[0];
			this.aP1 = aP1;
			AV27Ds = aP2[0];
			this.aP2 = aP2;
			start();
		}

		/// <summary>
		/// Runs the load event, whose nextLoad body is empty, so standAlone changes no field in
		/// this panel.
		/// </summary>
		public override  void standAlone( )
		{
			this.e11V032 ();
		}

		/// <summary>
		/// Refresh round trip: controls into fields, standAlone, then fields back into controls, so
		/// edits typed before a refresh survive it.
		/// </summary>
		public override  void GXRefresh( )
		{
			ControlsToVariables();
			GXRefreshCommand();
		}

		public void GXRefreshCommand( )
		{
			this.standAlone();
			VariablesToControls();
		}

		/// <summary>
		/// Base-panel start hook; delegates to e12V032, which loads the store and sets control
		/// visibility.
		/// </summary>
		public override  void GXStart( )
		{
			/* Execute user event: Start */
			e12V032 ();
		}

		/// <summary>
		/// Order matters: AV26DataSt must be set before S112, because S112 builds the ini section
		/// key from it, and S122 and S132 must run after S112, because they read the DBMS and pool
		/// flags S112 loads.
		/// </summary>
		public void e12V032( )
		{
			/* Start Routine */
			eventNoLevelContext();
			// The read-only pool group (frame, checkboxes, edits and labels) is hidden here;
			// afterwards only S132 changes the visibility of chkavRorecycle, edtavRorecmin and
			// lblRorecmin, according to AV25Enable and AV35RORecy.
			rctRecro.setGXVisible(0);
			chkavEnablerop.setVisible(0);
			chkavUnlimrop.setVisible(0);
			chkavRorecycle.setVisible(0);
			lblPoolusers.setGXVisible(0);
			lblPoolro.setGXVisible(0);
			lblRorecmin.setGXVisible(0);
			edtavPoolro.setVisible(0);
			edtavRorecmin.setVisible(0);
			edtavPoolusers.setVisible(0);
			// S112 sets AV38Enable again in every branch from the PoolRWEnabled entry, so this
			// value and the checkbox are replaced before S132 reads them.
			AV38Enable = (double)(1);
			chkavEnablerwp.setValue(AV38Enable);
			// AV27Ds is the name the caller passed; AV26DataSt is the editable copy bound to the
			// name box.
			AV26DataSt = AV27Ds ;
			edtavDatastore.setValue(AV26DataSt);
			// A non-blank incoming name disables the name box, so the section key built from
			// AV26DataSt stays the one the caller passed; a blank name leaves the box editable. A
			// name of only spaces counts as blank after rtrim.
			if ( GXutil.strcmp(GXutil.rtrim( AV27Ds), "") != 0 )
			{
				edtavDatastore.setEnabled(0);
			}
			rctRecro.setCaption(" Read/Only pool ");
			rctRecrw.setCaption(" Read/Write pool ");
			/* Execute user subroutine: S112 */
			S112 ();
			// returnInSub is reset to false only in initialize, and none of the subroutines in
			// this panel sets it, so these checks stop the event only if it was already true.
			if (returnInSub) return;
			/* Execute user subroutine: S122 */
			S122 ();
			if (returnInSub) return;
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Item event from the DBMS combo, routed by itemEventDispatch: refresh fields from
		/// controls, then rerun S122 so the DBMS-specific controls match the new choice.
		/// </summary>
		public void e13V032( )
		{
			/* Dbms_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S122 */
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The seven pool checkboxes each reach S132 through one of the handlers e14V032 to
		/// e20V032; each first reads the controls, so S132 sees the value just toggled.
		/// </summary>
		public void e14V032( )
		{
			/* Rorecycle_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		public void e15V032( )
		{
			/* Rwrecycle_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		public void e16V032( )
		{
			/* Enablero_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		public void e17V032( )
		{
			/* Enablerw_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		public void e18V032( )
		{
			/* Poolstart_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		public void e19V032( )
		{
			/* Unlimro_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		public void e20V032( )
		{
			/* Unlimrw_Click Routine */
			eventLevelContext();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Sends the driver, URL, user, password and DBMS currently in the controls, refreshed by
		/// eventLevelContext, to GXConnection.check. Nothing is validated or saved here, so
		/// checking a connection does not commit the edits.
		/// </summary>
		public void e21V032( )
		{
			/* Check_Click Routine */
			eventLevelContext();
			com.elderen.db.driver.GXConnection.check(AV6JDBCDri, AV7JDBCURL, AV8User, AV19Passwo, AV5DBMS);
		}

		/// <summary>
		/// Base-panel Enter hook; the same e22V032 runs for the OK button and for the Enter key.
		/// </summary>
		public override  void GXEnter( )
		{
			/* Enter Routine */
			e22V032 ();
		}

		/// <summary>
		/// OK handler. Each failed check shows a message and returns before S142, so the file is
		/// left untouched and the dialog stays open for correction.
		/// </summary>
		public void e22V032( )
		{
			eventLevelContext();
			if ( AV24PoolSt == 1 )
			{
				// && binds tighter than ||, so this reads: RW size <= 0, or (read-only pool
				// enabled and its size <= 0). Example: startup 1, RW size 5, AV25Enable 1, RO size
				// 0 makes the second part true and shows the message; with AV25Enable 0 only the
				// RW size counts.
				if ( ( AV23PoolRW <= 0 ) || ( AV25Enable == 1 ) && ( AV22PoolRO <= 0 ) )
				{
					GXutil.msg( me(), "The pool sizes should be greater than zero.");
					return  ;
				}
			}
			if ( AV25Enable == 1 )
			{
				// An unlimited read-only pool skips the size check; AV21UnlimR 0 with AV22PoolRO 0
				// refuses the save.
				if ( ( AV21UnlimR == 0 ) && ( AV22PoolRO <= 0 ) )
				{
					GXutil.msg( me(), "The read only pool size should be greater than zero.");
					return  ;
				}
			}
			// Same rule for the read/write pool, using the double AV38Enable and AV20UnlimR.
			// Example: enabled 1, unlimited 0, size 0 refuses; unlimited 1 passes whatever the
			// size.
			if ( ( AV38Enable == 1 ) && ( AV20UnlimR == 0 ) )
			{
				if ( AV23PoolRW <= 0 )
				{
					GXutil.msg( me(), "The read write pool size should be greater than zero.");
					return  ;
				}
			}
			/* Execute user subroutine: S142 */
			S142 ();
			if (returnInSub) return;
			// Reached only after S142 has saved; closing through cleanup also runs GXExit once and
			// returns the store name to the caller.
			returnInSub = true;
			cleanup();
			return  ;
		}

		/// <summary>
		/// Base-panel exit hook; cleanup calls it on its first pass through exitExecuted.
		/// </summary>
		public override  void GXExit( )
		{
			/* Exit Routine */
			e23V032 ();
		}

		/// <summary>
		/// Reads the controls and copies the edited name into AV27Ds, the value cleanup writes to
		/// aP2[0]. cleanup runs this on both the OK and the Cancel path, so the caller receives the
		/// name box contents either way.
		/// </summary>
		public void e23V032( )
		{
			eventLevelContext();
			AV27Ds = AV26DataSt ;
		}

		/// <summary>
		/// Opens the ini file, rebuilds the section key from the current namespace and name, writes
		/// each read/write setting, then save() persists them. Fields behind hidden controls are
		/// written too; for example CS_LIBL400 is saved whatever the DBMS, since S122 only hides
		/// controls and never clears fields.
		/// </summary>
		public void S142( )
		{
			IniFile Inifile;
			Inifile = new IniFile(AV31IniFil);
			// Section key example: namespace "App" and store "Main" give "App|Main". S112 builds
			// the same key, so loading and saving address one section only while the name is
			// unchanged.
			AV30DataSo = new java.lang.StringBuffer().append(AV29Namesp).append("|").append(AV26DataSt).ToString() ;
			Inifile.setProperty(AV30DataSo, "DBMS", AV5DBMS);
			Inifile.setProperty(AV30DataSo, "INFORMIX_DB", AV17Inform);
			Inifile.setProperty(AV30DataSo, "JDBC_DRIVER", AV6JDBCDri);
			Inifile.setProperty(AV30DataSo, "DB_URL", AV7JDBCURL);
			// User and password go through the encrypted setter, the counterpart of
			// getPropertyEncrypted in S112; every other key is written through setProperty.
			Inifile.setPropertyEncrypted(AV30DataSo, "USER_ID", AV8User);
			Inifile.setPropertyEncrypted(AV30DataSo, "USER_PASSWORD", AV19Passwo);
			Inifile.setProperty(AV30DataSo, "ISOLATION_LEVEL", AV9Isolati);
			Inifile.setProperty(AV30DataSo, "CS_SCHEMA", AV10Schema);
			Inifile.setProperty(AV30DataSo, "XBASE_TINT", AV18Integr);
			// AV16Initia has no control, so this writes back whatever S112 read from
			// INITIALIZE_NEW.
			Inifile.setProperty(AV30DataSo, "INITIALIZE_NEW", AV16Initia);
			Inifile.setProperty(AV30DataSo, "MAX_CURSOR", AV11MaxCur);
			Inifile.setProperty(AV30DataSo, "CS_LIBL400", AV12CS_LIB);
			Inifile.setProperty(AV30DataSo, "CS_PACKAGE400", AV13CS_PAC);
			Inifile.setProperty(AV30DataSo, "CS_DBNAME", AV32CS_DBN);
			Inifile.setProperty(AV30DataSo, "WAIT_RECORD", AV39LockTi);
			Inifile.setProperty(AV30DataSo, "POOL_STARTUP", AV24PoolSt);
			Inifile.setProperty(AV30DataSo, "POOLSIZE_RW", AV23PoolRW);
			Inifile.setProperty(AV30DataSo, "UnlimitedRWPool", AV20UnlimR);
			// PoolRWEnabled is always written, from a checkbox whose values are 1 and 0, so after
			// a save S112 reads this entry instead of inferring the flag from POOLSIZE_RW.
			Inifile.setProperty(AV30DataSo, "PoolRWEnabled", AV38Enable);
			Inifile.setProperty(AV30DataSo, "RecycleRW", AV34RWRecy);
			Inifile.setProperty(AV30DataSo, "RecycleRWMin", AV37RWRecM);
			// Until this call the setProperty writes are only on the IniFile object; if an
			// exception stops S142 earlier, the file keeps its old contents.
			Inifile.save();
		}

		/// <summary>
		/// Shows DBMS-specific controls by comparing AV5DBMS, with GXutil.strcmp, against the combo
		/// keys registered in screen: the Informix database-type combo for "informix", the three
		/// AS/400 fields and their labels for "as400", the lock timeout for "sqlserver". Any other
		/// value hides all three groups.
		/// </summary>
		public void S122( )
		{
			/* 'CHANGEDBMS' Routine */
			if ( GXutil.strcmp(AV5DBMS, "informix") == 0 )
			{
				lblIfxlabel.setGXVisible(1);
				cmbavInformixdb.setVisible(1);
			}
			else
			{
				lblIfxlabel.setGXVisible(0);
				cmbavInformixdb.setVisible(0);
			}
			if ( GXutil.strcmp(AV5DBMS, "as400") == 0 )
			{
				lblAs400dbnam.setGXVisible(1);
				lblAs400label.setGXVisible(1);
				lblAs400pack.setGXVisible(1);
				edtavCs_libl400.setVisible(1);
				edtavCs_package.setVisible(1);
				edtavCs_dbname.setVisible(1);
			}
			else
			{
				lblAs400dbnam.setGXVisible(0);
				lblAs400label.setGXVisible(0);
				lblAs400pack.setGXVisible(0);
				edtavCs_libl400.setVisible(0);
				edtavCs_package.setVisible(0);
				edtavCs_dbname.setVisible(0);
			}
			if ( GXutil.strcmp(AV5DBMS, "sqlserver") == 0 )
			{
				edtavLocktimeout.setVisible(1);
				lblLock.setGXVisible(1);
			}
			else
			{
				edtavLocktimeout.setVisible(0);
				lblLock.setGXVisible(0);
			}
		}

		/// <summary>
		/// Recomputes the pool group visibility from the current fields; the byte flags are passed
		/// straight to setVisible as 0 or 1.
		/// </summary>
		public void S132( )
		{
			/* 'REC_ENABLE' Routine */
			chkavRwrecycle.setVisible((int)(AV38Enable));
			// The (int) cast of the double AV38Enable turns 1.0 into 1 and 0.0 into 0. With the
			// pool disabled, the size, startup and minutes controls are hidden whatever the other
			// flags hold.
			if ( AV38Enable == 0 )
			{
				edtavRwrecmin.setVisible(0);
				lblRwrecmin.setGXVisible(0);
				chkavPoolstart.setVisible(0);
				edtavPoolrw.setVisible(0);
				lblPoolrw.setGXVisible(0);
			}
			else
			{
				// The minutes field follows the recycle flag directly: RecycleRW 1 shows it, 0
				// hides it.
				edtavRwrecmin.setVisible(AV34RWRecy);
				lblRwrecmin.setGXVisible(AV34RWRecy);
				// Unlimited size hides the size and startup controls. Example: enabled 1,
				// unlimited 0, recycle 1 shows every read/write control; setting unlimited to 1
				// then hides size, its label and startup, while both checkboxes and the minutes
				// stay visible.
				if ( AV20UnlimR == 1 )
				{
					chkavPoolstart.setVisible(0);
					edtavPoolrw.setVisible(0);
					lblPoolrw.setGXVisible(0);
				}
				else
				{
					chkavPoolstart.setVisible(1);
					edtavPoolrw.setVisible(1);
					lblPoolrw.setGXVisible(1);
				}
			}
			chkavUnlimrwp.setVisible((int)(AV38Enable));
			// Read-only group: the recycle checkbox follows AV25Enable and its minutes follow
			// AV35RORecy, the read/write logic without the unlimited and startup parts.
			chkavRorecycle.setVisible(AV25Enable);
			if ( AV25Enable == 0 )
			{
				edtavRorecmin.setVisible(0);
				lblRorecmin.setGXVisible(0);
			}
			else
			{
				edtavRorecmin.setVisible(AV35RORecy);
				lblRorecmin.setGXVisible(AV35RORecy);
			}
		}

		/// <summary>
		/// Loads the section for the current namespace and name, setting each field and then its
		/// control. A missing key takes the third argument as default: "" for most, "100" for
		/// MAX_CURSOR, "-1" for WAIT_RECORD, "0" for POOL_STARTUP and RecycleRW, "30" for
		/// RecycleRWMin. No read-only pool setting is read here.
		/// </summary>
		public void S112( )
		{
			/* 'LOADINFORMATION' Routine */
			IniFile Inifile;
			Inifile = new IniFile(AV31IniFil);
			// Must match the key S142 builds; both join namespace and name with "|".
			AV30DataSo = new java.lang.StringBuffer().append(AV29Namesp).append("|").append(AV26DataSt).ToString() ;
			AV28Aux = Inifile.getProperty(AV30DataSo, "DBMS", "");
			AV5DBMS = AV28Aux ;
			cmbavDbms.setValue(AV5DBMS);
			AV28Aux = Inifile.getProperty(AV30DataSo, "INFORMIX_DB", "");
			AV17Inform = AV28Aux ;
			cmbavInformixdb.setValue(AV17Inform);
			AV28Aux = Inifile.getProperty(AV30DataSo, "JDBC_DRIVER", "");
			AV6JDBCDri = AV28Aux ;
			edtavJdbcdriver.setValue(AV6JDBCDri);
			AV28Aux = Inifile.getProperty(AV30DataSo, "DB_URL", "");
			AV7JDBCURL = AV28Aux ;
			edtavJdbcurl.setValue(AV7JDBCURL);
			// USER_ID and USER_PASSWORD use the encrypted getter, the counterpart of
			// setPropertyEncrypted in S142.
			AV28Aux = Inifile.getPropertyEncrypted(AV30DataSo, "USER_ID", "");
			AV8User = AV28Aux ;
			edtavUser.setValue(AV8User);
			AV28Aux = Inifile.getPropertyEncrypted(AV30DataSo, "USER_PASSWORD", "");
			AV19Passwo = AV28Aux ;
			edtavPassword.setValue(AV19Passwo);
			AV28Aux = Inifile.getProperty(AV30DataSo, "ISOLATION_LEVEL", "");
			AV9Isolati = AV28Aux ;
			cmbavIsolation.setValue(AV9Isolati);
			AV28Aux = Inifile.getProperty(AV30DataSo, "CS_SCHEMA", "");
			AV10Schema = AV28Aux ;
			edtavSchema.setValue(AV10Schema);
			AV28Aux = Inifile.getProperty(AV30DataSo, "XBASE_TINT", "");
			// Numeric entries are parsed with GXutil.val, cast to int, which drops any fraction,
			// then narrowed to the field type; for example "2.9" becomes 2.
			AV18Integr = (sbyte)((int)(GXutil.val( AV28Aux)));
			chkavIntegrity.setValue(AV18Integr);
			AV28Aux = Inifile.getProperty(AV30DataSo, "INITIALIZE_NEW", "");
			// INITIALIZE_NEW lives only in AV16Initia; no control shows or edits it.
			AV16Initia = (sbyte)((int)(GXutil.val( AV28Aux)));
			AV28Aux = Inifile.getProperty(AV30DataSo, "MAX_CURSOR", "100");
			AV11MaxCur = (short)((int)(GXutil.val( AV28Aux)));
			edtavMaxcursors.setValue(AV11MaxCur);
			AV28Aux = Inifile.getProperty(AV30DataSo, "CS_LIBL400", "");
			AV12CS_LIB = AV28Aux ;
			edtavCs_libl400.setValue(AV12CS_LIB);
			AV28Aux = Inifile.getProperty(AV30DataSo, "CS_PACKAGE400", "");
			AV13CS_PAC = AV28Aux ;
			edtavCs_package.setValue(AV13CS_PAC);
			AV28Aux = Inifile.getProperty(AV30DataSo, "CS_DBNAME", "");
			AV32CS_DBN = AV28Aux ;
			edtavCs_dbname.setValue(AV32CS_DBN);
			// A missing WAIT_RECORD gives -1 in AV39LockTi, and S142 writes that value back unless
			// the lock timeout box is changed.
			AV28Aux = Inifile.getProperty(AV30DataSo, "WAIT_RECORD", "-1");
			AV39LockTi = (int)(GXutil.val( AV28Aux));
			edtavLocktimeout.setValue(AV39LockTi);
			AV28Aux = Inifile.getProperty(AV30DataSo, "POOL_STARTUP", "0");
			AV24PoolSt = (sbyte)((int)(GXutil.val( AV28Aux)));
			chkavPoolstart.setValue(AV24PoolSt);
			AV28Aux = Inifile.getProperty(AV30DataSo, "UnlimitedRWPool", "");
			AV20UnlimR = (sbyte)((int)(GXutil.val( AV28Aux)));
			chkavUnlimrwp.setValue(AV20UnlimR);
			// POOLSIZE_RW is read before PoolRWEnabled because the inference below uses
			// AV23PoolRW.
			AV28Aux = Inifile.getProperty(AV30DataSo, "POOLSIZE_RW", "");
			AV23PoolRW = (short)((int)(GXutil.val( AV28Aux)));
			edtavPoolrw.setValue(AV23PoolRW);
			// "-1" marks a missing entry: without PoolRWEnabled the pool counts as enabled exactly
			// when POOLSIZE_RW is non-zero. Example: POOLSIZE_RW=10 and no flag gives 1;
			// POOLSIZE_RW absent or 0 gives 0. An explicit entry is stored as parsed, without the
			// int cast used for the other numbers.
			AV28Aux = Inifile.getProperty(AV30DataSo, "PoolRWEnabled", "-1");
			if ( GXutil.strcmp(AV28Aux, "-1") == 0 )
			{
				if ( AV23PoolRW == 0 )
				{
					AV38Enable = 0;
					chkavEnablerwp.setValue(AV38Enable);
				}
				else
				{
					AV38Enable = 1;
					chkavEnablerwp.setValue(AV38Enable);
				}
			}
			else
			{
				AV38Enable = GXutil.val( AV28Aux);
				chkavEnablerwp.setValue(AV38Enable);
			}
			AV28Aux = Inifile.getProperty(AV30DataSo, "RecycleRW", "0");
			AV34RWRecy = (sbyte)((int)(GXutil.val( AV28Aux)));
			chkavRwrecycle.setValue(AV34RWRecy);
			// A missing RecycleRWMin defaults to 30.
			AV28Aux = Inifile.getProperty(AV30DataSo, "RecycleRWMin", "30");
			AV37RWRecM = (short)((int)(GXutil.val( AV28Aux)));
			edtavRwrecmin.setValue(AV37RWRecM);
		}

		/// <summary>
		/// Empty; e11V032 calls it as the load step run by standAlone.
		/// </summary>
		public  void nextLoad( )
		{
		}

		public  void e11V032( )
		{
			/* Load Routine */
			nextLoad();
		}

		/// <summary>
		/// Builds the control tree once: outer panel, name box, OK and Cancel, then a tab control
		/// with a Connection Information page and a Pool Information page. Each bound control is
		/// given, as its last argument, the name of the field it mirrors, and registers this panel
		/// as focus listener, plus item listener for combos and checkboxes, so events reach the
		/// dispatch methods below.
		/// </summary>
		public override  void screen( )
		{
			GXPanel1 = new GXPanel(this, 3, 21, 538, 422);
			setIBackground(UIFactory.getColor(15));
			setIForeground(UIFactory.getColor(6));
			GXPanel1.refreshFrame();
			edtavDatastore = new GUIObjectString ((GXComponent) new GXEdit(30, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 119, 9, 220, 21, GXPanel1 , false, 2, GXTypeConstants.CHAR, false, true), GXPanel1, 119, 9, 220, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV26DataSt");
			((GXEdit) edtavDatastore.getGXComponent()).setAlignment(0);
			edtavDatastore.addFocusListener(this);
			edtavDatastore.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// OK and Cancel sit on the outer panel, outside the tab control, so they are reachable
			// from both pages.
			bttBtn_enter1 = UIFactory.getGXButton( GXPanel1 , "&Ok", 333, 395, 89, 23, UIFactory.getFont("MS Shell Dlg", 0, 8));
			bttBtn_enter1.setTooltip("Ok");
			bttBtn_enter1.addActionListener(this);
			bttBtn_cance1 = UIFactory.getGXButton( GXPanel1 , "&Cancel", 433, 395, 89, 23, UIFactory.getFont("MS Shell Dlg", 0, 8));
			bttBtn_cance1.setTooltip("Cancel");
			bttBtn_cance1.addActionListener(this);
			// Cancel is set not to fire events; actionEventDispatch closes on it without
			// validation or saving.
			bttBtn_cance1.setFiresEvents(false);
			lbllbl54 = UIFactory.getLabel( GXPanel1 , "Data Store name", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 13, 13, 96, 13);
			tctrlPool = new GXTabControl( this , GXPanel1, 9, 45, 519, 340, UIFactory.getColor(5), UIFactory.getColor(8), 0, 0, 0, false);
			tpagetpage3 = new GXTabPage(tctrlPool, "Connection Information", 5,29,514,311, UIFactory.getColor(15), UIFactory.getColor(6), 0, 0);
			// Each combo item pairs a stored key with a caption; the key is what lands in AV5DBMS,
			// what S142 writes as DBMS and what S122 compares against.
			cmbavDbms = new GUIObjectString ((GXComponent) new GXComboBox(tpagetpage3.getGXPanel()), tpagetpage3.getGXPanel(), 125, 25, 152, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV5DBMS");
			((GXComboBox) cmbavDbms.getGXComponent()).addItem("oracle7", "Oracle");
			((GXComboBox) cmbavDbms.getGXComponent()).addItem("sqlserver", "SQL Server");
			((GXComboBox) cmbavDbms.getGXComponent()).addItem("informix", "Informix");
			((GXComboBox) cmbavDbms.getGXComponent()).addItem("db2", "DB2 Common Servers");
			((GXComboBox) cmbavDbms.getGXComponent()).addItem("as400", "DB2/400");
			((GXComboBox) cmbavDbms.getGXComponent()).addItem("mysql", "MySQL");
			((GXComboBox) cmbavDbms.getGXComponent()).addItem("postgresql", "PostgreSQL");
			cmbavDbms.addFocusListener(this);
			cmbavDbms.addItemListener(this);
			cmbavDbms.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// Shown only while AV5DBMS is "informix"; its key goes to INFORMIX_DB.
			cmbavInformixdb = new GUIObjectString ((GXComponent) new GXComboBox(tpagetpage3.getGXPanel()), tpagetpage3.getGXPanel(), 398, 25, 96, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV17Inform");
			((GXComboBox) cmbavInformixdb.getGXComponent()).addItem("ANSI", "ANSI");
			((GXComboBox) cmbavInformixdb.getGXComponent()).addItem("Logged", "Logged");
			((GXComboBox) cmbavInformixdb.getGXComponent()).addItem("NotLogged", "Not Logged");
			cmbavInformixdb.addFocusListener(this);
			cmbavInformixdb.addItemListener(this);
			cmbavInformixdb.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavJdbcdriver = new GUIObjectString ((GXComponent) new GXEdit(400, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 125, 51, 366, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 125, 51, 366, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV6JDBCDri");
			((GXEdit) edtavJdbcdriver.getGXComponent()).setAlignment(0);
			edtavJdbcdriver.addFocusListener(this);
			edtavJdbcdriver.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavJdbcurl = new GUIObjectString ((GXComponent) new GXEdit(400, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 125, 76, 366, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 125, 76, 366, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV7JDBCURL");
			((GXEdit) edtavJdbcurl.getGXComponent()).setAlignment(0);
			edtavJdbcurl.addFocusListener(this);
			edtavJdbcurl.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavUser = new GUIObjectString ((GXComponent) new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 125, 102, 150, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 125, 102, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV8User");
			((GXEdit) edtavUser.getGXComponent()).setAlignment(0);
			edtavUser.addFocusListener(this);
			edtavUser.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavPassword = new GUIObjectString ((GXComponent) new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 344, 102, 150, 21, tpagetpage3.getGXPanel(), true, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 344, 102, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV19Passwo");
			((GXEdit) edtavPassword.getGXComponent()).setAlignment(0);
			edtavPassword.addFocusListener(this);
			edtavPassword.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// Stored keys are CR and UR; itemEventDispatch has no branch for this combo, so a
			// change only updates AV9Isolati.
			cmbavIsolation = new GUIObjectString ((GXComponent) new GXComboBox(tpagetpage3.getGXPanel()), tpagetpage3.getGXPanel(), 125, 127, 131, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV9Isolati");
			((GXComboBox) cmbavIsolation.getGXComponent()).addItem("CR", "Read Commited");
			((GXComboBox) cmbavIsolation.getGXComponent()).addItem("UR", "Read Uncommited");
			cmbavIsolation.addFocusListener(this);
			cmbavIsolation.addItemListener(this);
			cmbavIsolation.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// Checkbox on and off values are the boxed bytes 1 and 0, so AV18Integr holds 1 or 0
			// and is saved as XBASE_TINT.
			chkavIntegrity = new GUIObjectByte ((GXComponent) new GXCheckBox(tpagetpage3.getGXPanel(), "Transactional Integrity", (java.lang.Byte)(new java.lang.Byte((sbyte)(1))), (java.lang.Byte)(new java.lang.Byte((sbyte)(0)))), tpagetpage3.getGXPanel(), 281, 135, 149, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), true, "AV18Integr");
			chkavIntegrity.addFocusListener(this);
			chkavIntegrity.addItemListener(this);
			chkavIntegrity.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavSchema = new GUIObjectString ((GXComponent) new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 125, 154, 150, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 125, 154, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV10Schema");
			((GXEdit) edtavSchema.getGXComponent()).setAlignment(0);
			edtavSchema.addFocusListener(this);
			edtavSchema.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavMaxcursors = new GUIObjectShort ((GXComponent) new GXEdit(4, "ZZZ9", UIFactory.getFont("Courier New", 0, 9), 125, 179, 38, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage3.getGXPanel(), 125, 179, 38, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV11MaxCur");
			((GXEdit) edtavMaxcursors.getGXComponent()).setAlignment(1);
			edtavMaxcursors.addFocusListener(this);
			edtavMaxcursors.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavCs_dbname = new GUIObjectString ((GXComponent) new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 125, 205, 150, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 125, 205, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV32CS_DBN");
			((GXEdit) edtavCs_dbname.getGXComponent()).setAlignment(0);
			edtavCs_dbname.addFocusListener(this);
			edtavCs_dbname.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavCs_libl400 = new GUIObjectString ((GXComponent) new GXEdit(30, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 125, 230, 150, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 125, 230, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV12CS_LIB");
			((GXEdit) edtavCs_libl400.getGXComponent()).setAlignment(0);
			edtavCs_libl400.addFocusListener(this);
			edtavCs_libl400.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavCs_package = new GUIObjectString ((GXComponent) new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 125, 256, 150, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage3.getGXPanel(), 125, 256, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV13CS_PAC");
			((GXEdit) edtavCs_package.getGXComponent()).setAlignment(0);
			edtavCs_package.addFocusListener(this);
			edtavCs_package.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavLocktimeout = new GUIObjectInt ((GXComponent) new GXEdit(5, "ZZZZ9", UIFactory.getFont("Courier New", 0, 9), 230, 283, 45, 21, tpagetpage3.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage3.getGXPanel(), 230, 283, 45, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV39LockTi");
			((GXEdit) edtavLocktimeout.getGXComponent()).setAlignment(1);
			edtavLocktimeout.addFocusListener(this);
			edtavLocktimeout.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// Routed to e21V032 by actionEventDispatch.
			bttCheck = UIFactory.getGXButton( tpagetpage3.getGXPanel() , "Chec&k Connection", 391, 204, 102, 23, UIFactory.getFont("MS Shell Dlg", 0, 8));
			bttCheck.setTooltip("Check Connection");
			bttCheck.addActionListener(this);
			lblDbms = UIFactory.getLabel( tpagetpage3.getGXPanel() , "DBMS", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 29, 36, 13);
			lblIfxlabel = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Database Type", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 291, 29, 87, 13);
			lblJdbcdriver = UIFactory.getLabel( tpagetpage3.getGXPanel() , "JDBC Driver", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 55, 70, 13);
			lblJdbcurl = UIFactory.getLabel( tpagetpage3.getGXPanel() , "JDBC URL", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 80, 61, 13);
			lblUser = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Database user", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 106, 83, 13);
			lblPassword = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Password", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 281, 106, 55, 13);
			lblIsolation = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Isolation Level", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 131, 84, 13);
			lblSchema = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Database Schema", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 157, 104, 13);
			lblMaxcursors = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Maximum cursors", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 182, 97, 13);
			lblAs400dbnam = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Database Name", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 18, 209, 91, 13);
			lblAs400label = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Library List", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 17, 234, 63, 13);
			lblAs400pack = UIFactory.getLabel( tpagetpage3.getGXPanel() , "SQL Package", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 17, 260, 79, 13);
			lblLock = UIFactory.getLabel( tpagetpage3.getGXPanel() , "Lock Timeout (seconds)", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 17, 287, 137, 13);
			tpagetpage32 = new GXTabPage(tctrlPool, "Pool Information", 5,29,514,311, UIFactory.getColor(15), UIFactory.getColor(6), 0, 0);
			edtavPoolrw = new GUIObjectShort ((GXComponent) new GXEdit(4, "ZZZ9", UIFactory.getFont("Courier New", 0, 9), 427, 72, 38, 21, tpagetpage32.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage32.getGXPanel(), 427, 72, 38, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV23PoolRW");
			((GXEdit) edtavPoolrw.getGXComponent()).setAlignment(1);
			edtavPoolrw.addFocusListener(this);
			edtavPoolrw.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// The only Double-valued checkbox, matching the double field AV38Enable; the other
			// pool checkboxes use byte values 1 and 0.
			chkavEnablerwp = new GUIObjectDouble ((GXComponent) new GXCheckBox(tpagetpage32.getGXPanel(), "Enable pool", (java.lang.Double)(new java.lang.Double(1)), (java.lang.Double)(new java.lang.Double(0))), tpagetpage32.getGXPanel(), 24, 75, 89, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), true, "AV38Enable");
			chkavEnablerwp.addFocusListener(this);
			chkavEnablerwp.addItemListener(this);
			chkavEnablerwp.getGXComponent().setHelpId("HLP_WDataSto.htm");
			chkavUnlimrwp = new GUIObjectByte ((GXComponent) new GXCheckBox(tpagetpage32.getGXPanel(), "Unlimited size", (java.lang.Byte)(new java.lang.Byte((sbyte)(1))), (java.lang.Byte)(new java.lang.Byte((sbyte)(0)))), tpagetpage32.getGXPanel(), 149, 75, 100, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), true, "AV20UnlimR");
			chkavUnlimrwp.addFocusListener(this);
			chkavUnlimrwp.addItemListener(this);
			chkavUnlimrwp.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavRwrecmin = new GUIObjectShort ((GXComponent) new GXEdit(3, "ZZ9", UIFactory.getFont("Courier New", 0, 9), 434, 101, 31, 21, tpagetpage32.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage32.getGXPanel(), 434, 101, 31, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV37RWRecM");
			((GXEdit) edtavRwrecmin.getGXComponent()).setAlignment(1);
			edtavRwrecmin.addFocusListener(this);
			edtavRwrecmin.getGXComponent().setHelpId("HLP_WDataSto.htm");
			chkavRwrecycle = new GUIObjectByte ((GXComponent) new GXCheckBox(tpagetpage32.getGXPanel(), "Recycle connections", (java.lang.Byte)(new java.lang.Byte((sbyte)(1))), (java.lang.Byte)(new java.lang.Byte((sbyte)(0)))), tpagetpage32.getGXPanel(), 149, 104, 141, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), true, "AV34RWRecy");
			chkavRwrecycle.addFocusListener(this);
			chkavRwrecycle.addItemListener(this);
			chkavRwrecycle.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// Its value is checked in e22V032: with startup set to 1, the read/write size must be
			// above zero before saving.
			chkavPoolstart = new GUIObjectByte ((GXComponent) new GXCheckBox(tpagetpage32.getGXPanel(), "Create all pool connections at startup", (java.lang.Byte)(new java.lang.Byte((sbyte)(1))), (java.lang.Byte)(new java.lang.Byte((sbyte)(0)))), tpagetpage32.getGXPanel(), 149, 129, 235, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), true, "AV24PoolSt");
			chkavPoolstart.addFocusListener(this);
			chkavPoolstart.addItemListener(this);
			chkavPoolstart.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavPoolro = new GUIObjectShort ((GXComponent) new GXEdit(4, "ZZZ9", UIFactory.getFont("Courier New", 0, 9), 429, 209, 38, 21, tpagetpage32.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage32.getGXPanel(), 429, 209, 38, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV22PoolRO");
			((GXEdit) edtavPoolro.getGXComponent()).setAlignment(1);
			edtavPoolro.addFocusListener(this);
			edtavPoolro.getGXComponent().setHelpId("HLP_WDataSto.htm");
			// The read-only pool controls from here through edtavPoolusers are built but hidden by
			// e12V032; their fields are set only from these controls, never from the file.
			chkavEnablerop = new GUIObjectByte ((GXComponent) new GXCheckBox(tpagetpage32.getGXPanel(), "Enable pool", (java.lang.Byte)(new java.lang.Byte((sbyte)(1))), (java.lang.Byte)(new java.lang.Byte((sbyte)(0)))), tpagetpage32.getGXPanel(), 26, 212, 89, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 9), true, "AV25Enable");
			chkavEnablerop.addFocusListener(this);
			chkavEnablerop.addItemListener(this);
			chkavEnablerop.getGXComponent().setHelpId("HLP_WDataSto.htm");
			chkavUnlimrop = new GUIObjectByte ((GXComponent) new GXCheckBox(tpagetpage32.getGXPanel(), "Unlimited size", (java.lang.Byte)(new java.lang.Byte((sbyte)(1))), (java.lang.Byte)(new java.lang.Byte((sbyte)(0)))), tpagetpage32.getGXPanel(), 151, 212, 100, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), true, "AV21UnlimR");
			chkavUnlimrop.addFocusListener(this);
			chkavUnlimrop.addItemListener(this);
			chkavUnlimrop.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavRorecmin = new GUIObjectShort ((GXComponent) new GXEdit(3, "ZZ9", UIFactory.getFont("Courier New", 0, 9), 437, 239, 31, 21, tpagetpage32.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage32.getGXPanel(), 437, 239, 31, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV36RORecM");
			((GXEdit) edtavRorecmin.getGXComponent()).setAlignment(1);
			edtavRorecmin.addFocusListener(this);
			edtavRorecmin.getGXComponent().setHelpId("HLP_WDataSto.htm");
			chkavRorecycle = new GUIObjectByte ((GXComponent) new GXCheckBox(tpagetpage32.getGXPanel(), "Recycle connections", (java.lang.Byte)(new java.lang.Byte((sbyte)(1))), (java.lang.Byte)(new java.lang.Byte((sbyte)(0)))), tpagetpage32.getGXPanel(), 152, 243, 141, 15, 2147483647, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), true, "AV35RORecy");
			chkavRorecycle.addFocusListener(this);
			chkavRorecycle.addItemListener(this);
			chkavRorecycle.getGXComponent().setHelpId("HLP_WDataSto.htm");
			edtavPoolusers = new GUIObjectShort ((GXComponent) new GXEdit(4, "ZZZ9", UIFactory.getFont("Courier New", 0, 9), 430, 268, 38, 21, tpagetpage32.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage32.getGXPanel(), 430, 268, 38, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV33PoolUs");
			((GXEdit) edtavPoolusers.getGXComponent()).setAlignment(1);
			edtavPoolusers.addFocusListener(this);
			edtavPoolusers.getGXComponent().setHelpId("HLP_WDataSto.htm");
			lblPoolrw = UIFactory.getLabel( tpagetpage32.getGXPanel() , "Pool size", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 341, 76, 52, 13);
			lblRwrecmin = UIFactory.getLabel( tpagetpage32.getGXPanel() , "Minutes", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 341, 105, 45, 13);
			lblPoolro = UIFactory.getLabel( tpagetpage32.getGXPanel() , "Pool size", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 343, 213, 52, 13);
			lblRorecmin = UIFactory.getLabel( tpagetpage32.getGXPanel() , "Minutes", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 344, 244, 45, 13);
			lblPoolusers = UIFactory.getLabel( tpagetpage32.getGXPanel() , "Maximum number of clients per connection", 0, 2147483647, UIFactory.getColor(18), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 152, 272, 242, 13);
			// The two frames group the read-only and read/write pool controls; e12V032 hides the
			// first and sets both captions.
			rctRecro = UIFactory.getGXRectangle( tpagetpage32.getGXPanel() , 1, 13, 195, 478, 100, 2147483647, UIFactory.getColor(8), 2);
			rctRecrw = UIFactory.getGXRectangle( tpagetpage32.getGXPanel() , 1, 13, 58, 478, 103, 2147483647, UIFactory.getColor(8), 2);
			// Registers the focusable controls with the focus manager in this order, ending with
			// OK and Cancel; labels, frames and tab pages are left out.
			focusManager.setControlList(new IFocusableControl[] {edtavDatastore, cmbavDbms, cmbavInformixdb, edtavJdbcdriver, edtavJdbcurl, edtavUser, edtavPassword, cmbavIsolation, chkavIntegrity, edtavSchema, edtavMaxcursors, edtavCs_dbname, edtavCs_libl400, edtavCs_package, edtavLocktimeout, bttCheck, edtavPoolrw, chkavEnablerwp, chkavUnlimrwp, edtavRwrecmin, chkavRwrecycle, chkavPoolstart, edtavPoolro, chkavEnablerop, chkavUnlimrop, edtavRorecmin, chkavRorecycle, edtavPoolusers, bttBtn_enter1, bttBtn_cance1});
		}

		/// <summary>
		/// Initial focus goes to the store name box.
		/// </summary>
		public override  void setFocusFirst( )
		{
			setFocus(edtavDatastore, true);
		}

		/// <summary>
		/// Empty; initialize calls it with 0 because the panel has no dynamic lists to fill.
		/// </summary>
		public override  void reloadDynamicLists( int id )
		{
		}

		/// <summary>
		/// Pushes every bound field into its control. This, ControlsToVariables and
		/// updateAttributes each cover the same 27 field and control pairs, so a new bound field
		/// must be added to all three.
		/// </summary>
		public override  void VariablesToControls( )
		{
			cmbavDbms.setValue(AV5DBMS);
			edtavJdbcdriver.setValue(AV6JDBCDri);
			edtavJdbcurl.setValue(AV7JDBCURL);
			edtavUser.setValue(AV8User);
			cmbavIsolation.setValue(AV9Isolati);
			edtavSchema.setValue(AV10Schema);
			edtavMaxcursors.setValue(AV11MaxCur);
			edtavCs_libl400.setValue(AV12CS_LIB);
			edtavCs_package.setValue(AV13CS_PAC);
			cmbavInformixdb.setValue(AV17Inform);
			chkavIntegrity.setValue(AV18Integr);
			edtavPassword.setValue(AV19Passwo);
			edtavCs_dbname.setValue(AV32CS_DBN);
			edtavLocktimeout.setValue(AV39LockTi);
			chkavUnlimrwp.setValue(AV20UnlimR);
			edtavPoolrw.setValue(AV23PoolRW);
			chkavPoolstart.setValue(AV24PoolSt);
			chkavRwrecycle.setValue(AV34RWRecy);
			edtavRwrecmin.setValue(AV37RWRecM);
			chkavEnablerwp.setValue(AV38Enable);
			chkavUnlimrop.setValue(AV21UnlimR);
			edtavPoolro.setValue(AV22PoolRO);
			chkavEnablerop.setValue(AV25Enable);
			edtavPoolusers.setValue(AV33PoolUs);
			chkavRorecycle.setValue(AV35RORecy);
			edtavRorecmin.setValue(AV36RORecM);
			edtavDatastore.setValue(AV26DataSt);
		}

		/// <summary>
		/// Pulls every control value into its field; the context methods call this at the start of
		/// each event.
		/// </summary>
		public override  void ControlsToVariables( )
		{
			AV5DBMS = cmbavDbms.getValue() ;
			AV6JDBCDri = edtavJdbcdriver.getValue() ;
			AV7JDBCURL = edtavJdbcurl.getValue() ;
			AV8User = edtavUser.getValue() ;
			AV9Isolati = cmbavIsolation.getValue() ;
			AV10Schema = edtavSchema.getValue() ;
			AV11MaxCur = edtavMaxcursors.getValue() ;
			AV12CS_LIB = edtavCs_libl400.getValue() ;
			AV13CS_PAC = edtavCs_package.getValue() ;
			AV17Inform = cmbavInformixdb.getValue() ;
			AV18Integr = chkavIntegrity.getValue() ;
			AV19Passwo = edtavPassword.getValue() ;
			AV32CS_DBN = edtavCs_dbname.getValue() ;
			AV39LockTi = edtavLocktimeout.getValue() ;
			AV20UnlimR = chkavUnlimrwp.getValue() ;
			AV23PoolRW = edtavPoolrw.getValue() ;
			AV24PoolSt = chkavPoolstart.getValue() ;
			AV34RWRecy = chkavRwrecycle.getValue() ;
			AV37RWRecM = edtavRwrecmin.getValue() ;
			AV38Enable = chkavEnablerwp.getValue() ;
			AV21UnlimR = chkavUnlimrop.getValue() ;
			AV22PoolRO = edtavPoolro.getValue() ;
			AV25Enable = chkavEnablerop.getValue() ;
			AV33PoolUs = edtavPoolusers.getValue() ;
			AV35RORecy = chkavRorecycle.getValue() ;
			AV36RORecM = edtavRorecmin.getValue() ;
			AV26DataSt = edtavDatastore.getValue() ;
		}

		/// <summary>
		/// Both context methods only read controls into fields, so a handler acts on what the user
		/// sees at the moment of the event.
		/// </summary>
		public  void eventNoLevelContext( )
		{
			this.ControlsToVariables();
		}

		public override  void eventLevelContext( )
		{
			this.ControlsToVariables();
		}

		public  void eventLevelResetContext( )
		{
		}

		public  void reloadGridRow( )
		{
		}

		/// <summary>
		/// Routes button clicks. Cancel closes only when canCleanup allows and never reaches S142;
		/// Check and OK go to their handlers, and OK closes only when validation passes.
		/// </summary>
		public override  void actionEventDispatch( Object eventSource )
		{
			if ( bttBtn_cance1.isEventSource(eventSource) ) {
				if (canCleanup()) {
					cleanup();
				}
				return  ;
			}
			if ( bttCheck.isEventSource(eventSource) ) {
				this.e21V032();
				return  ;
			}
			if ( bttBtn_enter1.isEventSource(eventSource) ) {
				this.e22V032();
				return  ;
			}
		}

		/// <summary>
		/// Hands the base panel the cursor of the bound control that raised the event; the first
		/// match wins, and sources matching no control, such as the buttons, leave the cursor
		/// unchanged.
		/// </summary>
		public override  void setCurrentGXCursor( Object eventSource )
		{
			if ( cmbavDbms.isEventSource(eventSource) ) {
				setGXCursor( cmbavDbms.getGXCursor());
				return  ;
			}
			if ( edtavJdbcdriver.isEventSource(eventSource) ) {
				setGXCursor( edtavJdbcdriver.getGXCursor());
				return  ;
			}
			if ( edtavJdbcurl.isEventSource(eventSource) ) {
				setGXCursor( edtavJdbcurl.getGXCursor());
				return  ;
			}
			if ( edtavUser.isEventSource(eventSource) ) {
				setGXCursor( edtavUser.getGXCursor());
				return  ;
			}
			if ( cmbavIsolation.isEventSource(eventSource) ) {
				setGXCursor( cmbavIsolation.getGXCursor());
				return  ;
			}
			if ( edtavSchema.isEventSource(eventSource) ) {
				setGXCursor( edtavSchema.getGXCursor());
				return  ;
			}
			if ( edtavMaxcursors.isEventSource(eventSource) ) {
				setGXCursor( edtavMaxcursors.getGXCursor());
				return  ;
			}
			if ( edtavCs_libl400.isEventSource(eventSource) ) {
				setGXCursor( edtavCs_libl400.getGXCursor());
				return  ;
			}
			if ( edtavCs_package.isEventSource(eventSource) ) {
				setGXCursor( edtavCs_package.getGXCursor());
				return  ;
			}
			if ( cmbavInformixdb.isEventSource(eventSource) ) {
				setGXCursor( cmbavInformixdb.getGXCursor());
				return  ;
			}
			if ( chkavIntegrity.isEventSource(eventSource) ) {
				setGXCursor( chkavIntegrity.getGXCursor());
				return  ;
			}
			if ( edtavPassword.isEventSource(eventSource) ) {
				setGXCursor( edtavPassword.getGXCursor());
				return  ;
			}
			if ( edtavCs_dbname.isEventSource(eventSource) ) {
				setGXCursor( edtavCs_dbname.getGXCursor());
				return  ;
			}
			if ( edtavLocktimeout.isEventSource(eventSource) ) {
				setGXCursor( edtavLocktimeout.getGXCursor());
				return  ;
			}
			if ( chkavUnlimrwp.isEventSource(eventSource) ) {
				setGXCursor( chkavUnlimrwp.getGXCursor());
				return  ;
			}
			if ( edtavPoolrw.isEventSource(eventSource) ) {
				setGXCursor( edtavPoolrw.getGXCursor());
				return  ;
			}
			if ( chkavPoolstart.isEventSource(eventSource) ) {
				setGXCursor( chkavPoolstart.getGXCursor());
				return  ;
			}
			if ( chkavRwrecycle.isEventSource(eventSource) ) {
				setGXCursor( chkavRwrecycle.getGXCursor());
				return  ;
			}
			if ( edtavRwrecmin.isEventSource(eventSource) ) {
				setGXCursor( edtavRwrecmin.getGXCursor());
				return  ;
			}
			if ( chkavEnablerwp.isEventSource(eventSource) ) {
				setGXCursor( chkavEnablerwp.getGXCursor());
				return  ;
			}
			if ( chkavUnlimrop.isEventSource(eventSource) ) {
				setGXCursor( chkavUnlimrop.getGXCursor());
				return  ;
			}
			if ( edtavPoolro.isEventSource(eventSource) ) {
				setGXCursor( edtavPoolro.getGXCursor());
				return  ;
			}
			if ( chkavEnablerop.isEventSource(eventSource) ) {
				setGXCursor( chkavEnablerop.getGXCursor());
				return  ;
			}
			if ( edtavPoolusers.isEventSource(eventSource) ) {
				setGXCursor( edtavPoolusers.getGXCursor());
				return  ;
			}
			if ( chkavRorecycle.isEventSource(eventSource) ) {
				setGXCursor( chkavRorecycle.getGXCursor());
				return  ;
			}
			if ( edtavRorecmin.isEventSource(eventSource) ) {
				setGXCursor( edtavRorecmin.getGXCursor());
				return  ;
			}
			if ( edtavDatastore.isEventSource(eventSource) ) {
				setGXCursor( edtavDatastore.getGXCursor());
				return  ;
			}
		}

		public override  void gotFocusEventDispatch( Object eventSource )
		{
		}

		public override  void focusEventDispatch( Object eventSource )
		{
		}

		/// <summary>
		/// Copies only the control that raised the event into its field, a narrower
		/// ControlsToVariables; sources matching no control are ignored.
		/// </summary>
		public override  void updateAttributes( Object eventSource )
		{
			if ( cmbavDbms.isEventSource(eventSource) ) {
				AV5DBMS = cmbavDbms.getValue() ;
				return  ;
			}
			if ( edtavJdbcdriver.isEventSource(eventSource) ) {
				AV6JDBCDri = edtavJdbcdriver.getValue() ;
				return  ;
			}
			if ( edtavJdbcurl.isEventSource(eventSource) ) {
				AV7JDBCURL = edtavJdbcurl.getValue() ;
				return  ;
			}
			if ( edtavUser.isEventSource(eventSource) ) {
				AV8User = edtavUser.getValue() ;
				return  ;
			}
			if ( cmbavIsolation.isEventSource(eventSource) ) {
				AV9Isolati = cmbavIsolation.getValue() ;
				return  ;
			}
			if ( edtavSchema.isEventSource(eventSource) ) {
				AV10Schema = edtavSchema.getValue() ;
				return  ;
			}
			if ( edtavMaxcursors.isEventSource(eventSource) ) {
				AV11MaxCur = edtavMaxcursors.getValue() ;
				return  ;
			}
			if ( edtavCs_libl400.isEventSource(eventSource) ) {
				AV12CS_LIB = edtavCs_libl400.getValue() ;
				return  ;
			}
			if ( edtavCs_package.isEventSource(eventSource) ) {
				AV13CS_PAC = edtavCs_package.getValue() ;
				return  ;
			}
			if ( cmbavInformixdb.isEventSource(eventSource) ) {
				AV17Inform = cmbavInformixdb.getValue() ;
				return  ;
			}
			if ( chkavIntegrity.isEventSource(eventSource) ) {
				AV18Integr = chkavIntegrity.getValue() ;
				return  ;
			}
			if ( edtavPassword.isEventSource(eventSource) ) {
				AV19Passwo = edtavPassword.getValue() ;
				return  ;
			}
			if ( edtavCs_dbname.isEventSource(eventSource) ) {
				AV32CS_DBN = edtavCs_dbname.getValue() ;
				return  ;
			}
			if ( edtavLocktimeout.isEventSource(eventSource) ) {
				AV39LockTi = edtavLocktimeout.getValue() ;
				return  ;
			}
			if ( chkavUnlimrwp.isEventSource(eventSource) ) {
				AV20UnlimR = chkavUnlimrwp.getValue() ;
				return  ;
			}
			if ( edtavPoolrw.isEventSource(eventSource) ) {
				AV23PoolRW = edtavPoolrw.getValue() ;
				return  ;
			}
			if ( chkavPoolstart.isEventSource(eventSource) ) {
				AV24PoolSt = chkavPoolstart.getValue() ;
				return  ;
			}
			if ( chkavRwrecycle.isEventSource(eventSource) ) {
				AV34RWRecy = chkavRwrecycle.getValue() ;
				return  ;
			}
			if ( edtavRwrecmin.isEventSource(eventSource) ) {
				AV37RWRecM = edtavRwrecmin.getValue() ;
				return  ;
			}
			if ( chkavEnablerwp.isEventSource(eventSource) ) {
				AV38Enable = chkavEnablerwp.getValue() ;
				return  ;
			}
			if ( chkavUnlimrop.isEventSource(eventSource) ) {
				AV21UnlimR = chkavUnlimrop.getValue() ;
				return  ;
			}
			if ( edtavPoolro.isEventSource(eventSource) ) {
				AV22PoolRO = edtavPoolro.getValue() ;
				return  ;
			}
			if ( chkavEnablerop.isEventSource(eventSource) ) {
				AV25Enable = chkavEnablerop.getValue() ;
				return  ;
			}
			if ( edtavPoolusers.isEventSource(eventSource) ) {
				AV33PoolUs = edtavPoolusers.getValue() ;
				return  ;
			}
			if ( chkavRorecycle.isEventSource(eventSource) ) {
				AV35RORecy = chkavRorecycle.getValue() ;
				return  ;
			}
			if ( edtavRorecmin.isEventSource(eventSource) ) {
				AV36RORecM = edtavRorecmin.getValue() ;
				return  ;
			}
			if ( edtavDatastore.isEventSource(eventSource) ) {
				AV26DataSt = edtavDatastore.getValue() ;
				return  ;
			}
		}

		/// <summary>
		/// Maps item events to handlers: the DBMS combo to the S122 path and each of the seven pool
		/// checkboxes to S132. Item events from the Informix and isolation combos and the integrity
		/// checkbox match no branch and do nothing.
		/// </summary>
		public override  void itemEventDispatch( Object eventSource )
		{
			if ( cmbavDbms.isEventSource(eventSource) ) {
				this.e13V032();
				return  ;
			}
			if ( chkavRorecycle.isEventSource(eventSource) ) {
				this.e14V032();
				return  ;
			}
			if ( chkavRwrecycle.isEventSource(eventSource) ) {
				this.e15V032();
				return  ;
			}
			if ( chkavEnablerop.isEventSource(eventSource) ) {
				this.e16V032();
				return  ;
			}
			if ( chkavEnablerwp.isEventSource(eventSource) ) {
				this.e17V032();
				return  ;
			}
			if ( chkavPoolstart.isEventSource(eventSource) ) {
				this.e18V032();
				return  ;
			}
			if ( chkavUnlimrop.isEventSource(eventSource) ) {
				this.e19V032();
				return  ;
			}
			if ( chkavUnlimrwp.isEventSource(eventSource) ) {
				this.e20V032();
				return  ;
			}
		}

		public override  void mouseEventDispatch( Object eventSource ,
												    int modifier )
		{
		}

		/// <summary>
		/// When triggerEventEnter accepts the key, Enter runs the OK handler and the key is
		/// reported handled; any other key returns false.
		/// </summary>
		public override  bool keyEventDispatch( Object eventSource ,
								     int keyCode )
		{
			if ( triggerEventEnter(eventSource, keyCode) )
			{
				this.e22V032();
				return true;
			}
			return false;
		}

		public override  bool contextItemDispatch( Object eventSource ,
											      String action )
		{
			return false;
		}

		public override  bool menuActionPerformed( String action )
		{
			return false;
		}

		/// <summary>
		/// Lets the base panel find the Cancel button, the one created with setFiresEvents(false).
		/// </summary>
		public override  IGXButton getCancelButton( )
		{
			return bttBtn_cance1;
		}

		public  void refreshArray( String array )
		{
		}

		public  void refreshSDT( String name )
		{
		}

		/// <summary>
		/// Returns at once when cleanedUp is set. exitExecuted makes GXExit run only on the first
		/// pass, and the three output slots are filled before base.cleanup and Application.cleanup
		/// release the panel. The ini path and namespace go back as received, since nothing after
		/// execute_int assigns them, and the store name comes from GXExit.
		/// </summary>
		public override  void cleanup( )
		{
			if (cleanedUp)
			{
				return  ;
			}
			if (!exitExecuted)
			{
				exitExecuted = true;
				this.GXExit();
			}
			aP0[0] = AV31IniFil;
			aP1[0] = AV29Namesp;
			aP2[0] = AV27Ds;
			base.cleanup();
			Application.cleanup(context, this, remoteHandle);
		}

		/// <summary>
		/// Resets every working field to zero or empty and clears returnInSub. It leaves
		/// AV31IniFil, AV29Namesp, AV27Ds and the caller arrays alone, since those come from
		/// execute.
		/// </summary>
		public override  void initialize( )
		{
			AV38Enable = 0;
			AV26DataSt = "";
			returnInSub = false;
			AV6JDBCDri = "";
			AV7JDBCURL = "";
			AV8User = "";
			AV19Passwo = "";
			AV5DBMS = "";
			AV24PoolSt = 0;
			AV23PoolRW = 0;
			AV25Enable = 0;
			AV22PoolRO = 0;
			AV21UnlimR = 0;
			AV20UnlimR = 0;
			AV30DataSo = "";
			AV17Inform = "";
			AV9Isolati = "";
			AV10Schema = "";
			AV18Integr = 0;
			AV16Initia = 0;
			AV11MaxCur = 0;
			AV12CS_LIB = "";
			AV13CS_PAC = "";
			AV32CS_DBN = "";
			AV39LockTi = 0;
			AV34RWRecy = 0;
			AV37RWRecM = 0;
			AV35RORecy = 0;
			AV28Aux = "";
			AV33PoolUs = 0;
			AV36RORecM = 0;
			reloadDynamicLists(0);
			Gx_err = (short)(0);
		}

		/// <summary>
		/// Byte flags hold 0 or 1 from checkboxes, or the parsed ini number for the ones S112
		/// loads.
		/// </summary>
		public sbyte AV24PoolSt ;

		public sbyte AV25Enable ;

		public sbyte AV21UnlimR ;

		public sbyte AV20UnlimR ;

		public sbyte AV18Integr ;

		public sbyte AV16Initia ;

		public sbyte AV34RWRecy ;

		public sbyte AV35RORecy ;

		/// <summary>
		/// Pool sizes, cursor limit, recycle minutes and clients-per-connection value; S112 loads
		/// the read/write ones by casting the parsed ini text to short.
		/// </summary>
		public short AV23PoolRW ;

		public short AV22PoolRO ;

		public short AV11MaxCur ;

		public short AV37RWRecM ;

		public short AV33PoolUs ;

		public short AV36RORecM ;

		public short Gx_err ;

		/// <summary>
		/// Lock timeout, shown only for sqlserver; -1 when WAIT_RECORD is absent.
		/// </summary>
		public int AV39LockTi ;

		/// <summary>
		/// Double, because it is bound to the Double-valued chkavEnablerwp and may be assigned the
		/// GXutil.val result directly in S112.
		/// </summary>
		public double AV38Enable ;

		/// <summary>
		/// Ini file path from aP0[0]; not reassigned after execute_int, and returned unchanged
		/// through aP0.
		/// </summary>
		public String AV31IniFil ;

		/// <summary>
		/// Namespace from aP1[0]; the first part of the section key.
		/// </summary>
		public String AV29Namesp ;

		/// <summary>
		/// Store name as received and as returned; e23V032 replaces it with AV26DataSt.
		/// </summary>
		public String AV27Ds ;

		/// <summary>
		/// Editable store name bound to the name box; with AV29Namesp it forms the section key in
		/// S112 and S142.
		/// </summary>
		public String AV26DataSt ;

		public String AV6JDBCDri ;

		public String AV7JDBCURL ;

		public String AV8User ;

		public String AV19Passwo ;

		public String AV5DBMS ;

		/// <summary>
		/// Section key last built by S112 or S142.
		/// </summary>
		public String AV30DataSo ;

		public String AV17Inform ;

		public String AV9Isolati ;

		public String AV10Schema ;

		public String AV12CS_LIB ;

		public String AV13CS_PAC ;

		public String AV32CS_DBN ;

		/// <summary>
		/// Scratch holding each raw ini string before it is converted and copied.
		/// </summary>
		public String AV28Aux ;

		/// <summary>
		/// Checked after each subroutine call in the event handlers; e22V032 sets it just before
		/// closing.
		/// </summary>
		public bool returnInSub ;

		/// <summary>
		/// Caller arrays kept so cleanup can write the final values into element 0.
		/// </summary>
		public String[] aP0 ;

		public String[] aP1 ;

		public String[] aP2 ;

		public  GXPanel GXPanel1 ;

		public  GUIObjectString edtavDatastore ;

		public  IGXButton bttBtn_enter1 ;

		public  IGXButton bttBtn_cance1 ;

		public  ILabel lbllbl54 ;

		public  GXTabControl tctrlPool ;

		public  GXTabPage tpagetpage3 ;

		public  GUIObjectString cmbavDbms ;

		public  GUIObjectString cmbavInformixdb ;

		public  GUIObjectString edtavJdbcdriver ;

		public  GUIObjectString edtavJdbcurl ;

		public  GUIObjectString edtavUser ;

		public  GUIObjectString edtavPassword ;

		public  GUIObjectString cmbavIsolation ;

		public  GUIObjectByte chkavIntegrity ;

		public  GUIObjectString edtavSchema ;

		public  GUIObjectShort edtavMaxcursors ;

		public  GUIObjectString edtavCs_dbname ;

		public  GUIObjectString edtavCs_libl400 ;

		public  GUIObjectString edtavCs_package ;

		public  GUIObjectInt edtavLocktimeout ;

		public  IGXButton bttCheck ;

		public  ILabel lblDbms ;

		public  ILabel lblIfxlabel ;

		public  ILabel lblJdbcdriver ;

		public  ILabel lblJdbcurl ;

		public  ILabel lblUser ;

		public  ILabel lblPassword ;

		public  ILabel lblIsolation ;

		public  ILabel lblSchema ;

		public  ILabel lblMaxcursors ;

		public  ILabel lblAs400dbnam ;

		public  ILabel lblAs400label ;

		public  ILabel lblAs400pack ;

		public  ILabel lblLock ;

		public  GXTabPage tpagetpage32 ;

		public  GUIObjectShort edtavPoolrw ;

		/// <summary>
		/// Bound to AV38Enable; its item event runs e17V032 and so S132.
		/// </summary>
		public  GUIObjectDouble chkavEnablerwp ;

		public  GUIObjectByte chkavUnlimrwp ;

		public  GUIObjectShort edtavRwrecmin ;

		public  GUIObjectByte chkavRwrecycle ;

		public  GUIObjectByte chkavPoolstart ;

		public  GUIObjectShort edtavPoolro ;

		/// <summary>
		/// Bound to AV25Enable, which the validation in e22V032 and the visibility in S132 both
		/// read.
		/// </summary>
		public  GUIObjectByte chkavEnablerop ;

		public  GUIObjectByte chkavUnlimrop ;

		public  GUIObjectShort edtavRorecmin ;

		public  GUIObjectByte chkavRorecycle ;

		public  GUIObjectShort edtavPoolusers ;

		public  ILabel lblPoolrw ;

		public  ILabel lblRwrecmin ;

		public  ILabel lblPoolro ;

		public  ILabel lblRorecmin ;

		public  ILabel lblPoolusers ;

		public  IGXRectangle rctRecro ;

		public  IGXRectangle rctRecrw ;

	}

}
