/*
 * Implements a modal dialog that edits one application namespace's settings in an INI-style
 * configuration file: the class archive path, auto-reload, the list of data stores and the JDBC
 * logging options. A caller runs execute with a one-element namespace array and a one-element
 * file-path array. The start-up handler loads the namespace's keys into the controls through S122.
 * Button and checkbox handlers then edit the fields, and OK writes everything back through S132
 * before cleanup returns both values through the same arrays. Import copies a namespace section
 * and its data-store subsections from another configuration file through S142. S112 decides which
 * JDBC log controls are shown, and it runs after every load and after each change of the two log
 * checkboxes.
 */
namespace com.elderen.gx.deployment
{
	using System;
	using com.elderen;
	using com.elderen.ui;
	using com.elderen.uifactory;
	using com.ms.vjsharp.cor;

	/// <summary>
	/// Panel state lives in the AV-prefixed fields, kept in step with the controls by
	/// ControlsToVariables and VariablesToControls. Event handlers first pull control values into
	/// the fields through eventLevelContext, so the subroutines work on what the user currently
	/// sees.
	/// </summary>
	public sealed class wnamespa : GXWorkpanel
	{
		/// <summary>
		/// Builds its own ModelContext from this type for callers that have only a remote handle;
		/// the second constructor takes the caller's context instead.
		/// </summary>
		public wnamespa( int remoteHandle) : base(remoteHandle, new ModelContext( java.lang.Class.FromType( typeof(wnamespa)) ))
		{
		}

		public wnamespa( int remoteHandle , ModelContext context) : base(remoteHandle, context)
		{
		}

		public override string getObjectName( )
		{
			return "NameSpa";
		}

		public override string getFrmTitle( )
		{
			return "Application configuration";
		}

		public override GXMenuBar getMenuBar( )
		{
			return ApplicationUI.getDefaultMenuBar( this) ;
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
			return 515;
		}

		public override int getFrmHeight( )
		{
			return 352;
		}

		public override string getHelpId( )
		{
			return "HLP_WNameSpa.htm";
		}

		public override int getFrmBackground( )
		{
			return UIFactory.getColor( 15) ;
		}

		public override int getFrmForeground( )
		{
			return UIFactory.getColor( 6) ;
		}

		public override bool isMainProgram( )
		{
			return false;
		}

		/// <summary>
		/// Reported as modal; cleanup writes the results into the caller's arrays aP0 and aP1 when
		/// the panel closes.
		/// </summary>
		public override bool isModal( )
		{
			return true;
		}

		public bool hasDBAccess( )
		{
			return false;
		}

		public override int getRefreshTimeout( )
		{
			return 0;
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
			return 3;
		}

		public override bool getMaxButton( )
		{
			return false;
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
		/// aP0[0] carries the namespace name and aP1[0] the configuration file path, both in and
		/// out; cleanup writes the final values back into index 0 of the same arrays.
		/// </summary>
		public void execute( string[] aP0 ,
							 string[] aP1 )
		{
			this.execute_int(aP0, aP1);
		}

		private void execute_int( string[] aP0 ,
								  string[] aP1 )
		{
			// Index 0 is read before the arrays are stored, so an empty array throws
			// IndexOutOfRangeException and a null one NullReferenceException before the panel
			// starts. The arrays are kept so that cleanup can write the results into them.
			this.AV14pNames = aP0[0];
			this.aP0=aP0;
			this.AV15IniFil = aP1[0];
			this.aP1=aP1;
			// Both fields are set before start so that the start-up handler e14V0H2 and the loader
			// S122 read the caller's values.
			start();
		}

		/// <summary>
		/// standAlone runs e11V0H2, which only calls the empty nextLoad, so a refresh changes no
		/// field between ControlsToVariables and VariablesToControls.
		/// </summary>
		public override void standAlone( )
		{
			e11V0H2( ) ;
		}

		/// <summary>
		/// Refresh round trip: control values go into the fields, standAlone runs, and then the
		/// fields go back into the controls.
		/// </summary>
		public override void GXRefresh( )
		{
			ControlsToVariables() ;
			this.GXRefreshCommand();
		}

		public void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls() ;
		}

		/// <summary>
		/// Runs when the Log JDBC Activity checkbox changes (see itemEventDispatch).
		/// eventLevelContext first copies the new checkbox value into AV10JDBCLo, so S112 shows or
		/// hides the log controls for the new state.
		/// </summary>
		public void e12V0H2( )
		{
			eventLevelContext();
			S112( ) ;
			if (returnInSub)
			{
				return  ;
			}
		}

		/// <summary>
		/// Same as e12V0H2 but for the Use unique name checkbox: AV47AutoLo is refreshed from the
		/// control, and S112 switches between the file-name controls and the path controls.
		/// </summary>
		public void e13V0H2( )
		{
			eventLevelContext();
			S112( ) ;
			if (returnInSub)
			{
				return  ;
			}
		}

		public override void GXStart( )
		{
			e14V0H2 ();
		}

		/// <summary>
		/// Start-up handler. The namespace passed in goes into the edit box. When the name is not
		/// blank after a right trim, the box is locked (editing disabled, background recoloured)
		/// and focus moves to Import. S122 then loads that namespace's keys from AV15IniFil.
		/// </summary>
		public void e14V0H2( )
		{
			eventNoLevelContext();
			this.AV13NameSp = this.AV14pNames;
			edtavNamespace.setValue( this.AV13NameSp);
			if(  GXutil.strcmp(GXutil.rtrim( AV13NameSp), "")  != 0)
			{
				edtavNamespace.setEnabled( 0);
				edtavNamespace.setIBackground( UIFactory.getColor( 15));
				setFocus( bttImport);
			}
			S122( ) ;
			if (returnInSub)
			{
				return  ;
			}
			this.AV9Passwor = GXutil.padr( this.AV9Passwor, 20, " ");
		}

		/// <summary>
		/// Browse for the class archive. The current AV5Package is both the dialog's starting value
		/// and the content of the one-element in/out array. Whatever comes back in GXv_char1[0]
		/// replaces AV5Package and the edit box.
		/// </summary>
		public void e15V0H2( )
		{
			eventLevelContext();
			this.AV16Aux = AV5Package;
			this.GXv_char1[0] = AV5Package;
			GXCommonDialogs.gxselfile(GXv_char1, AV16Aux, "JAR Files (*.jar)|*.jar|ZIP Files (*.zip)|*.zip|All Archive files (*.zip; *.jar)|*.zip;*.jar|All files (*.*)|*.*", "Select Archive File", "Select", 0);
			this.AV5Package = GXv_char1[0];
			edtavPackage.setValue( this.AV5Package);
			eventLevelResetContext();
		}

		public override void GXEnter( )
		{
			e16V0H2 ();
		}

		/// <summary>
		/// OK handler, also reached from Enter through keyEventDispatch. Only an exactly empty name
		/// is rejected, with a message. Otherwise the name becomes AV14pNames so that cleanup
		/// returns it in aP0[0], S132 writes all settings to the file, and the panel closes.
		/// </summary>
		public void e16V0H2( )
		{
			eventLevelContext();
			if(  GXutil.strcmp(AV13NameSp, "")  != 0)
			{
				this.AV14pNames = AV13NameSp;
				S132( ) ;
				if (returnInSub)
				{
					return  ;
				}
				returnInSub = true;
				cleanup();
			}
			else
			{
				// With an empty name nothing is saved and the panel stays open.
				GXutil.msg( me(), "The namespace name can't be empty.");
				eventLevelResetContext();
			}
		}

		/// <summary>
		/// Import handler. The dialog starts on server.cfg in the current directory. If it returns
		/// a non-empty path, the file's Server section decides the source namespace. With no
		/// NameSpace2 key, NameSpace1 is taken directly. Otherwise NameSpace1, NameSpace2 and so on
		/// are collected up to the first missing key, and the user picks one through wselns.
		/// </summary>
		public void e17V0H2( )
		{
			eventLevelContext();
			this.AV26Import = "server.cfg";
			this.GXv_char1[0] = AV26Import;
			GXCommonDialogs.gxselfile(GXv_char1, ".", "CFG Files (*.cfg)|*.cfg|All files (*.*)|*.*", "Select Configuration File", "Select", 0);
			this.AV26Import = GXv_char1[0];
			if(  GXutil.strcmp(AV26Import, "")  != 0)
			{
				com.elderen.util.IniFile AV28IniFile1 = new com.elderen.util.IniFile( this.AV26Import);
				// Example: a file whose Server section lists only NameSpace1=Alpha imports Alpha
				// directly, while one that lists Alpha and Beta goes to the list branch below.
				if ( AV28IniFile1.getProperty( "Server", "NameSpace2", "").Equals("") )
				{
					this.AV27Sectio = AV28IniFile1.getProperty( "Server", "NameSpace1", "");
					// The imported section keeps its source name: AV27Sectio and AV13NameSp hold
					// the same value when S142 copies, even if the name box was locked at
					// start-up.
					this.AV13NameSp = AV27Sectio;
					edtavNamespace.setValue( this.AV13NameSp);
					S142( ) ;
					if (returnInSub)
					{
						return  ;
					}
				}
				else
				{
					java.util.Vector AV29Ns = new java.util.Vector();
					// Numbering starts at 1 and stops at the first empty value, so with NameSpace1
					// and NameSpace3 only the first is offered.
					int AV41i = 1;
					while ( true )
					{
						AV27Sectio = AV28IniFile1.getProperty( "Server", "NameSpace"+AV41i, "");
						if ( AV27Sectio.Equals("") )
						{
							break;
						}
						AV29Ns.addElement( AV27Sectio);
						AV41i = (int)(AV41i+1);
					}
					// The name returned by wselns is used as is, both as the source section and as
					// the target namespace.
					AV27Sectio = new wselns( remoteHandle).customExecute( AV29Ns);
					this.AV13NameSp = AV27Sectio;
					edtavNamespace.setValue( this.AV13NameSp);
					S142( ) ;
					if (returnInSub)
					{
						return  ;
					}
				}
			}
			// S122 runs whether or not a file was chosen and reloads all controls from AV15IniFil
			// for the current AV13NameSp; after an import it shows the copied settings.
			S122( ) ;
			if (returnInSub)
			{
				return  ;
			}
			eventLevelResetContext();
		}

		/// <summary>
		/// Add data store. wdatasto receives the configuration path, the namespace and an empty
		/// data-store name through three one-element arrays, and all three are read back
		/// afterwards. The returned name is added to the list only when it is not blank after a
		/// right trim. The list change reaches the file only when OK runs S132.
		/// </summary>
		public void e18V0H2( )
		{
			eventLevelContext();
			this.AV44AuxDS = "";
			this.GXv_char1[0] = this.AV15IniFil;
			this.GXv_char2[0] = this.AV13NameSp;
			this.GXv_char3[0] = this.AV44AuxDS;
			new wdatasto(remoteHandle, context).execute( GXv_char1, GXv_char2, GXv_char3) ;
			this.AV15IniFil = GXv_char1[0];
			this.AV13NameSp = GXv_char2[0];
			edtavNamespace.setValue( this.AV13NameSp);
			this.AV44AuxDS = GXv_char3[0];
			if(  GXutil.strcmp(GXutil.rtrim( AV44AuxDS), "")  != 0)
			{
				((GXListBox)(lstavDatastore.getGXComponent())).addItem( AV44AuxDS, AV44AuxDS, 0);
			}
			eventLevelResetContext();
		}

		/// <summary>
		/// Edit data store: the same call as e18V0H2 but with the selected entry AV39DataSt. The
		/// returned name becomes the list's selection and is not added as a new item.
		/// </summary>
		public void e19V0H2( )
		{
			eventLevelContext();
			this.GXv_char3[0] = this.AV15IniFil;
			this.GXv_char2[0] = this.AV13NameSp;
			this.GXv_char1[0] = this.AV39DataSt;
			new wdatasto(remoteHandle, context).execute( GXv_char3, GXv_char2, GXv_char1) ;
			this.AV15IniFil = GXv_char3[0];
			this.AV13NameSp = GXv_char2[0];
			edtavNamespace.setValue( this.AV13NameSp);
			this.AV39DataSt = GXv_char1[0];
			lstavDatastore.setValue( this.AV39DataSt);
			eventLevelResetContext();
		}

		public void e20V0H2( )
		{
			eventLevelContext();
		}

		/// <summary>
		/// Removes the selected entry from the list only after confirmation. Its DataSourceN key
		/// leaves the file when S132 renumbers and trims the keys on OK.
		/// </summary>
		public void e21V0H2( )
		{
			eventLevelContext();
			GXutil.confirm(me(), "Do you really want to delete the Data Store", true);
			if (GXutil.Confirmed)
			{
				((GXListBox)(lstavDatastore.getGXComponent())).removeItem( this.AV39DataSt);
			}
			eventLevelResetContext();
		}

		/// <summary>
		/// Picks a directory for log files, starting from the current AV49LogPat; the result goes
		/// to both the field and its edit box.
		/// </summary>
		public void e22V0H2( )
		{
			eventLevelContext();
			this.GXv_char3[0] = this.AV49LogPat;
			GXCommonDialogs.gxseldir(GXv_char3, AV49LogPat, "Select path for log files");
			this.AV49LogPat = GXv_char3[0];
			edtavLogpath.setValue( this.AV49LogPat);
			eventLevelResetContext();
		}

		/// <summary>
		/// Loads section AV13NameSp of AV15IniFil into fields and controls, with a default for each
		/// missing key. The numeric flags AutoReload, JDBCLogEnabled, JDBCLogDetail and
		/// JDBCLogBuffer go through GXutil.val and a sbyte cast, and the other keys stay strings.
		/// The data-store list is then rebuilt, and S112 fits the log controls to the loaded flags.
		/// </summary>
		public void S122( )
		{
			com.elderen.util.IniFile AV28IniFile1 = new com.elderen.util.IniFile( this.AV15IniFil);
			this.AV16Aux = "";
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "AutoReload", "0");
			// Example: AutoReload=1 gives AV30AutoRe 1 and a checked box, while a missing key
			// falls back to "0" and an unchecked box.
			this.AV30AutoRe = (sbyte)(int)GXutil.val( AV16Aux);
			chkavAutoreload.setValue( (long)(this.AV30AutoRe));
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "AUTO_REMOTE", "");
			this.AV21AutoPr = AV16Aux;
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "Archive", "");
			this.AV5Package = AV16Aux;
			edtavPackage.setValue( this.AV5Package);
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "JDBCLogEnabled", "0");
			this.AV10JDBCLo = (sbyte)(int)GXutil.val( AV16Aux);
			chkavJdbclog.setValue( (long)(this.AV10JDBCLo));
			// JDBCUniqueName stays a string ("1" or "0" from the Use unique name checkbox) because
			// S112 compares it to "0" as text.
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "JDBCUniqueName", "0");
			this.AV47AutoLo = AV16Aux;
			chkavAutolog.setValue( this.AV47AutoLo);
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "JDBC_LOG", "");
			AV12LogFil = AV16Aux;
			edtavLogfile.setValue( this.AV12LogFil);
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "JDBCLogLevel", "0");
			AV46LogLev = AV16Aux;
			cmbavLoglevel.setValue( this.AV46LogLev);
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "JDBCLogPath", "");
			AV49LogPat = AV16Aux;
			edtavLogpath.setValue( this.AV49LogPat);
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "JDBCLogDetail", "0");
			AV48LogDet = (sbyte)(int)GXutil.val( AV16Aux);
			cmbavLogdetail.setValue( (long)(this.AV48LogDet));
			this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, "JDBCLogBuffer", "0");
			AV50LogBuf = (sbyte)(int)GXutil.val( AV16Aux);
			chkavLogbuffer.setValue( (long)(this.AV50LogBuf));
			((GXListBox)(lstavDatastore.getGXComponent())).removeAllItems();
			// The list was just cleared, so a reload never duplicates entries. The counter
			// restarts at 1 for the key scan below.
			this.AV43i = 1;
			while ( true )
			{
				// str(1,3,0) is right-aligned to width 3 and then trimmed, so AV43i 1 gives the
				// key "DataSource1". The loop ends at the first blank value, so entries after a
				// gap are not listed.
				this.AV16Aux = "DataSource"+GXutil.ltrim( GXutil.rtrim( GXutil.str( AV43i, 3, 0)));
				this.AV16Aux = AV28IniFile1.getProperty( this.AV13NameSp, AV16Aux, "");
				if (GXutil.strcmp( "", GXutil.rtrim( AV16Aux) ) == 0)
				{
					break;
				}
				((GXListBox)(lstavDatastore.getGXComponent())).addItem( AV16Aux, AV16Aux, 0);
				this.AV43i = (short)(AV43i+1);
			}
			// The visibility pass needs AV10JDBCLo and AV47AutoLo as just loaded, so it runs last.
			S112( ) ;
			if (returnInSub)
			{
				return;
			}
		}

		/// <summary>
		/// Sets log-control visibility and state from the fields alone, without reading the
		/// controls. AV10JDBCLo (0 or 1) is passed straight as the visibility flag, so with logging
		/// off every log control except the Log JDBC Activity checkbox hides. AV47AutoLo equal to
		/// "0" selects a fixed file name; any other value, including empty, selects a log
		/// directory.
		/// </summary>
		public void S112( )
		{
			chkavAutolog.setVisible( AV10JDBCLo);
			if ( GXutil.strcmp(AV47AutoLo, "0") == 0 )
			{
				edtavLogfile.setVisible( AV10JDBCLo);
				lblLogfile.setGXVisible( AV10JDBCLo);
				lblLogpath.setGXVisible( 0);
				edtavLogpath.setVisible( 0);
			}
			else
			{
				edtavLogfile.setVisible( 0);
				lblLogfile.setGXVisible( 0);
				lblLogpath.setGXVisible( AV10JDBCLo);
				edtavLogpath.setVisible( AV10JDBCLo);
			}
			// With a fixed file name, the level is forced to "0" (Namespace) and locked, and the
			// path button hides. Example: unticking Use unique name resets a chosen "2"
			// (Connection) to "0" in both the field and the combo.
			if ( GXutil.strcmp(AV47AutoLo, "0") == 0 )
			{
				this.AV46LogLev = "0";
				cmbavLoglevel.setValue( this.AV46LogLev);
				cmbavLoglevel.setEnabled( 0);
				bttSelpath.setGXVisible( 0);
			}
			else
			{
				cmbavLoglevel.setEnabled( 1);
				bttSelpath.setGXVisible( AV10JDBCLo);
			}
			lblLoglevel.setGXVisible( AV10JDBCLo);
			cmbavLoglevel.setVisible( AV10JDBCLo);
			lblLogdetail.setGXVisible( AV10JDBCLo);
			cmbavLogdetail.setVisible( AV10JDBCLo);
			chkavLogbuffer.setVisible( AV10JDBCLo);
		}

		/// <summary>
		/// Writes all fields into section AV13NameSp of AV15IniFil, writing numeric flags as long
		/// values, and calls save once at the end.
		/// </summary>
		public void S132( )
		{
			com.elderen.util.IniFile AV28IniFile1 = new com.elderen.util.IniFile( this.AV15IniFil);
			AV28IniFile1.setProperty( this.AV13NameSp, "Archive", AV5Package);
			AV28IniFile1.setProperty( this.AV13NameSp, "AUTO_REMOTE", this.AV21AutoPr);
			AV28IniFile1.setProperty( this.AV13NameSp, "AutoReload", (long)AV30AutoRe);
			AV28IniFile1.setProperty( this.AV13NameSp, "JDBCLogEnabled", (long)AV10JDBCLo);
			AV28IniFile1.setProperty( this.AV13NameSp, "JDBCUniqueName", (AV47AutoLo));
			AV28IniFile1.setProperty( this.AV13NameSp, "JDBCLogPath", (AV49LogPat));
			AV28IniFile1.setProperty( this.AV13NameSp, "JDBCLogLevel", (AV46LogLev));
			AV28IniFile1.setProperty( this.AV13NameSp, "JDBCLogDetail", (long)AV48LogDet);
			AV28IniFile1.setProperty( this.AV13NameSp, "JDBCLogBuffer", (long)AV50LogBuf);
			AV28IniFile1.setProperty( this.AV13NameSp, "JDBC_LOG", (AV12LogFil));
			// Data stores are written as DataSource1 to DataSourceN in list order, with
			// getItemText called for positions 1 to the item count.
			this.AV43i = 1;
			while ( AV43i <= ((GXListBox)(lstavDatastore.getGXComponent())).getItemCount() )
			{
				AV16Aux = "DataSource"+GXutil.ltrim( GXutil.rtrim( GXutil.str( AV43i, 3, 0)));
				AV42AuxNam = ((GXListBox)(lstavDatastore.getGXComponent())).getItemText( AV43i);
				AV28IniFile1.setProperty( this.AV13NameSp, AV16Aux, (AV42AuxNam));
				AV43i = (short)(AV43i+1);
			}
			// The loop above leaves AV43i at count+1. This loop removes DataSource keys from there
			// onward until one is missing, so shrinking the list leaves no stale keys. Example: a
			// file with DataSource1 to DataSource4 and a list of 2 items has keys 1 and 2
			// rewritten and keys 3 and 4 removed; the loop stops at the missing DataSource5.
			this.AV45Aux1 = "";
			while ( true )
			{
				this.AV16Aux = "DataSource"+GXutil.ltrim( GXutil.rtrim( GXutil.str( AV43i, 3, 0)));
				AV45Aux1 = AV28IniFile1.getProperty( this.AV13NameSp, AV16Aux, "");
				if (GXutil.strcmp(GXutil.rtrim( AV45Aux1), "") == 0)
				{
					break;
				}
				AV28IniFile1.removeProperty( this.AV13NameSp, AV16Aux);
				AV43i = (short)(AV43i+1);
			}
			AV28IniFile1.save();
		}

		/// <summary>
		/// Copies section AV27Sectio of the import file AV26Import into AV15IniFil under the name
		/// AV13NameSp. It then copies each data-store subsection, named by the section and
		/// data-store name joined with "|". Example: section Alpha with DataSource1=MAIN copies
		/// "Alpha" and "Alpha|MAIN". The scan stops at the first blank DataSourceN, and the target
		/// file is saved once.
		/// </summary>
		public void S142( )
		{
			com.elderen.util.IniFile AV31IniFile2 = new com.elderen.util.IniFile( this.AV26Import);
			com.elderen.util.IniFile AV28IniFile1 = new com.elderen.util.IniFile( this.AV15IniFil);
			AV28IniFile1.copySection(AV31IniFile2, AV27Sectio, AV13NameSp);
			this.AV43i = 1;
			while ( true )
			{
				this.AV16Aux = "DataSource"+GXutil.ltrim( GXutil.rtrim( GXutil.str( AV43i, 3, 0)));
				AV16Aux = AV31IniFile2.getProperty( AV27Sectio, AV16Aux, "");
				if (GXutil.strcmp( "", GXutil.rtrim( AV16Aux) ) == 0)
				{
					break;
				}
				AV28IniFile1.copySection(AV31IniFile2, AV27Sectio+"|"+AV16Aux, AV13NameSp+"|"+AV16Aux);
				AV43i = (short)(AV43i+1);
			}
			AV28IniFile1.save();
		}

		public void nextLoad( )
		{
		}

		public void e11V0H2( )
		{
			nextLoad() ;
		}

		/// <summary>
		/// Builds the namespace box and the Import, OK and Cancel buttons on the main panel, then
		/// three tab pages for general settings, data stores and JDBC logging. Each value control
		/// names the field it mirrors in its last constructor argument. The panel registers itself
		/// as a listener, so clicks and changes come back through the dispatch methods below.
		/// </summary>
		public override void screen()
		{
			GXPanel1 = new GXPanel(this, 3, 21, 515, 352);
			this.setIBackground( UIFactory.getColor( 15));
			this.setIForeground( UIFactory.getColor( 6));
			GXPanel1.refreshFrame();
			edtavNamespace = new GUIObjectString((GXComponent) new GXEdit(30, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont( "Courier New", 0, 9), 100, 5, 220, 21, GXPanel1, false, 2, GXTypeConstants.CHAR, false, true), GXPanel1, 100, 5, 220, 21, UIFactory.getColor( 5), UIFactory.getColor( 8), UIFactory.getFont( "Courier New", 0, 9), true, "AV13NameSp");
			((GXEdit)(edtavNamespace.getGXComponent())).setAlignment(0 );
			edtavNamespace.addFocusListener(this);
			edtavNamespace.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			bttImport = UIFactory.getGXButton( GXPanel1 , "&Import From ..." , 406 , 13 , 89 , 23 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttImport.setTooltip("Import From ...");
			bttImport.addActionListener(this);
			bttBtn_enter = UIFactory.getGXButton( GXPanel1 , "&Ok" , 306 , 319 , 89 , 23 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttBtn_enter.setTooltip("Ok");
			bttBtn_enter.addActionListener(this);
			bttBtn_cancel = UIFactory.getGXButton( GXPanel1 , "&Cancel" , 406 , 319 , 89 , 23 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttBtn_cancel.setTooltip("Cancel");
			bttBtn_cancel.addActionListener(this);
			bttBtn_cancel.setFiresEvents(false );
			lblLblnamespace = UIFactory.getLabel(GXPanel1, "Application:", 0, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), false, 0, 13, 8, 68, 13);
			tctrlPool = new GXTabControl(this, GXPanel1, 7, 43, 487, 266, UIFactory.getColor( 5), UIFactory.getColor( 8), 0, 0, 0, false);
			tpagetpage7 = new GXTabPage(tctrlPool, "General Information" , 5 , 29 , 482 , 237, UIFactory.getColor( 15), UIFactory.getColor( 18), 0, 0);
			edtavPackage = new GUIObjectString((GXComponent) new GXEdit(100, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont( "Courier New", 0, 9), 117, 28, 280, 21, tpagetpage7.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage7.getGXPanel(), 117, 28, 280, 21, UIFactory.getColor( 5), UIFactory.getColor( 8), UIFactory.getFont( "Courier New", 0, 9), true, "AV5Package");
			((GXEdit)(edtavPackage.getGXComponent())).setAlignment(0 );
			edtavPackage.addFocusListener(this);
			edtavPackage.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			// Checked stores 1 and unchecked stores 0, the values S122 reads and S132 writes for
			// AutoReload.
			chkavAutoreload = new GUIObjectByte((GXComponent) new GXCheckBox(tpagetpage7.getGXPanel(), "Automatic Class Reloading" , new java.lang.Byte((sbyte)(1)) , new java.lang.Byte((sbyte)(0))), tpagetpage7.getGXPanel(), 12, 93, 173, 15, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 9), true, "AV30AutoRe");
			chkavAutoreload.addFocusListener(this);
			chkavAutoreload.addItemListener(this);
			chkavAutoreload.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			bttbtt11 = UIFactory.getGXButton( tpagetpage7.getGXPanel() , "..." , 407 , 27 , 21 , 21 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttbtt11.setTooltip("...");
			bttbtt11.addActionListener(this);
			lbllbl8 = UIFactory.getLabel(tpagetpage7.getGXPanel(), "Path to classes :", 0, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), false, 0, 13, 33, 96, 13);
			lbllbl12 = UIFactory.getLabel(tpagetpage7.getGXPanel(), "(directory or JAR file)", 0, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), false, 0, 13, 58, 121, 13);
			tpagetpage13 = new GXTabPage(tctrlPool, "Data Store information" , 5 , 29 , 482 , 237, UIFactory.getColor( 15), UIFactory.getColor( 18), 0, 0);
			lstavDatastore = new GUIObjectString((GXComponent) new GXListBox(tpagetpage13.getGXPanel()), tpagetpage13.getGXPanel(), 8, 24, 299, 197, UIFactory.getColor( 5), UIFactory.getColor( 8), UIFactory.getFont( "Courier New", 0, 9), true, "AV39DataSt");
			((GXListBox)(lstavDatastore.getGXComponent())).addItem("1", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			lstavDatastore.addFocusListener(this);
			lstavDatastore.addItemListener(this);
			lstavDatastore.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			bttAddds = UIFactory.getGXButton( tpagetpage13.getGXPanel() , "&Add" , 349 , 29 , 108 , 23 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttAddds.setTooltip("Add");
			bttAddds.addActionListener(this);
			bttEditds = UIFactory.getGXButton( tpagetpage13.getGXPanel() , "&Edit" , 349 , 64 , 108 , 23 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttEditds.setTooltip("Edit");
			bttEditds.addActionListener(this);
			bttRenameds = UIFactory.getGXButton( tpagetpage13.getGXPanel() , "&Rename" , 349 , 99 , 108 , 23 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttRenameds.setTooltip("Rename");
			bttRenameds.addActionListener(this);
			bttDeleteds = UIFactory.getGXButton( tpagetpage13.getGXPanel() , "&Delete" , 349 , 134 , 108 , 23 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttDeleteds.setTooltip("Delete");
			bttDeleteds.addActionListener(this);
			tpagetpage19 = new GXTabPage(tctrlPool, "JDBC Log Configuration" , 5 , 29 , 482 , 237, UIFactory.getColor( 15), UIFactory.getColor( 18), 0, 0);
			chkavJdbclog = new GUIObjectByte((GXComponent) new GXCheckBox(tpagetpage19.getGXPanel(), "Log JDBC Activity" , new java.lang.Byte((sbyte)(1)) , new java.lang.Byte((sbyte)(0))), tpagetpage19.getGXPanel(), 20, 23, 124, 15, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), true, "AV10JDBCLo");
			chkavJdbclog.addFocusListener(this);
			chkavJdbclog.addItemListener(this);
			chkavJdbclog.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			chkavLogbuffer = new GUIObjectByte((GXComponent) new GXCheckBox(tpagetpage19.getGXPanel(), "Enable buffering" , new java.lang.Byte((sbyte)(1)) , new java.lang.Byte((sbyte)(0))), tpagetpage19.getGXPanel(), 193, 23, 115, 15, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), true, "AV50LogBuf");
			chkavLogbuffer.addFocusListener(this);
			chkavLogbuffer.addItemListener(this);
			chkavLogbuffer.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			// Detail values 0, 1 and 2 stand for High, Medium and Low; S122 selects the stored
			// JDBCLogDetail number.
			cmbavLogdetail = new GUIObjectByte((GXComponent) new GXComboBox(tpagetpage19.getGXPanel()), tpagetpage19.getGXPanel(), 94, 53, 68, 21, UIFactory.getColor( 5), UIFactory.getColor( 8), UIFactory.getFont( "Courier New", 0, 9), true, "AV48LogDet");
			((GXComboBox)(cmbavLogdetail.getGXComponent())).addItem(new java.lang.Byte((sbyte)(0)), "High");
			((GXComboBox)(cmbavLogdetail.getGXComponent())).addItem(new java.lang.Byte((sbyte)(1)), "Medium");
			((GXComboBox)(cmbavLogdetail.getGXComponent())).addItem(new java.lang.Byte((sbyte)(2)), "Low");
			cmbavLogdetail.addFocusListener(this);
			cmbavLogdetail.addItemListener(this);
			cmbavLogdetail.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			// Level values are the strings "0", "1" and "2" for Namespace, Data Store and
			// Connection; S112 forces "0" when no unique name is used.
			cmbavLoglevel = new GUIObjectString((GXComponent) new GXComboBox(tpagetpage19.getGXPanel()), tpagetpage19.getGXPanel(), 263, 88, 96, 21, UIFactory.getColor( 5), UIFactory.getColor( 8), UIFactory.getFont( "Courier New", 0, 9), true, "AV46LogLev");
			((GXComboBox)(cmbavLoglevel.getGXComponent())).addItem("0", "Namespace");
			((GXComboBox)(cmbavLoglevel.getGXComponent())).addItem("1", "Data Store");
			((GXComboBox)(cmbavLoglevel.getGXComponent())).addItem("2", "Connection");
			cmbavLoglevel.addFocusListener(this);
			cmbavLoglevel.addItemListener(this);
			cmbavLoglevel.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			// Unlike the byte checkboxes, this one stores the strings "1" and "0", matching S112's
			// text comparison with "0".
			chkavAutolog = new GUIObjectString((GXComponent) new GXCheckBox(tpagetpage19.getGXPanel(), "Use unique name" , "1" , "0"), tpagetpage19.getGXPanel(), 20, 91, 120, 15, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), true, "AV47AutoLo");
			chkavAutolog.addFocusListener(this);
			chkavAutolog.addItemListener(this);
			chkavAutolog.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			edtavLogfile = new GUIObjectString((GXComponent) new GXEdit(25, "XXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont( "Courier New", 0, 9), 92, 122, 130, 21, tpagetpage19.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage19.getGXPanel(), 92, 122, 130, 21, UIFactory.getColor( 5), UIFactory.getColor( 8), UIFactory.getFont( "Courier New", 0, 9), true, "AV12LogFil");
			((GXEdit)(edtavLogfile.getGXComponent())).setAlignment(0 );
			edtavLogfile.addFocusListener(this);
			edtavLogfile.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			edtavLogpath = new GUIObjectString((GXComponent) new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont( "Courier New", 0, 9), 124, 122, 316, 21, tpagetpage19.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage19.getGXPanel(), 124, 122, 316, 21, UIFactory.getColor( 5), UIFactory.getColor( 8), UIFactory.getFont( "Courier New", 0, 9), true, "AV49LogPat");
			((GXEdit)(edtavLogpath.getGXComponent())).setAlignment(0 );
			edtavLogpath.addFocusListener(this);
			edtavLogpath.getGXComponent().setHelpId("HLP_WNameSpa.htm");
			bttSelpath = UIFactory.getGXButton( tpagetpage19.getGXPanel() , "..." , 449 , 122 , 21 , 21 , UIFactory.getFont( "MS Shell Dlg", 0, 8));
			bttSelpath.setTooltip("...");
			bttSelpath.addActionListener(this);
			lblLogdetail = UIFactory.getLabel(tpagetpage19.getGXPanel(), "Log Detail", 0, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), false, 0, 20, 57, 59, 13);
			lblLoglevel = UIFactory.getLabel(tpagetpage19.getGXPanel(), "Log Level", 0, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), false, 0, 193, 92, 57, 13);
			lblLogpath = UIFactory.getLabel(tpagetpage19.getGXPanel(), "Path for log files", 0, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), false, 0, 16, 126, 94, 13);
			lblLogfile = UIFactory.getLabel(tpagetpage19.getGXPanel(), "Filename", 0, int.MaxValue, UIFactory.getColor( 8), UIFactory.getFont( "MS Sans Serif", 1, 8), false, 0, 20, 126, 51, 13);
			// Registers the focusable controls in this order, with Import last although it sits at
			// the top of the panel.
			focusManager.setControlList(new IFocusableControl []{edtavNamespace, edtavPackage, chkavAutoreload, bttbtt11, lstavDatastore, bttAddds, bttEditds, bttRenameds, bttDeleteds, chkavJdbclog, chkavLogbuffer, cmbavLogdetail, cmbavLoglevel, chkavAutolog, edtavLogfile, edtavLogpath, bttSelpath, bttBtn_enter, bttBtn_cancel, bttImport});
		}

		/// <summary>
		/// Initial focus goes to the namespace box; e14V0H2 moves it to Import when the name
		/// arrives filled in.
		/// </summary>
		public override void setFocusFirst( )
		{
			setFocus( edtavNamespace, true);
		}

		public override void reloadDynamicLists( int id)
		{
		}

		/// <summary>
		/// Pushes all eleven mirrored fields into their controls; labels and buttons have no field.
		/// </summary>
		public override void VariablesToControls( )
		{
			edtavNamespace.setValue( AV13NameSp);
			chkavAutoreload.setValue( AV30AutoRe);
			edtavPackage.setValue( AV5Package);
			lstavDatastore.setValue( AV39DataSt);
			edtavLogfile.setValue( AV12LogFil);
			chkavJdbclog.setValue( AV10JDBCLo);
			cmbavLogdetail.setValue( AV48LogDet);
			chkavAutolog.setValue( AV47AutoLo);
			cmbavLoglevel.setValue( AV46LogLev);
			chkavLogbuffer.setValue( AV50LogBuf);
			edtavLogpath.setValue( AV49LogPat);
		}

		/// <summary>
		/// Reverse of VariablesToControls for the same eleven controls. Event handlers reach it
		/// through eventLevelContext or eventNoLevelContext before reading fields.
		/// </summary>
		public override void ControlsToVariables( )
		{
			AV13NameSp = edtavNamespace.getValue();
			if (GXutil.strcmp(AV13NameSp, "") != 0)
			{
			}
			AV30AutoRe = chkavAutoreload.getValue();
			if (AV30AutoRe != 0)
			{
			}
			AV5Package = edtavPackage.getValue();
			if (GXutil.strcmp(AV5Package, "") != 0)
			{
			}
			AV39DataSt = lstavDatastore.getValue();
			if (GXutil.strcmp(AV39DataSt, "") != 0)
			{
			}
			AV12LogFil = edtavLogfile.getValue();
			if (GXutil.strcmp(AV12LogFil, "") != 0)
			{
			}
			AV10JDBCLo = chkavJdbclog.getValue();
			if (AV10JDBCLo != 0)
			{
			}
			AV48LogDet = cmbavLogdetail.getValue();
			if (AV48LogDet != 0)
			{
			}
			AV47AutoLo = chkavAutolog.getValue();
			if (GXutil.strcmp(AV47AutoLo, "") != 0)
			{
			}
			AV46LogLev = cmbavLoglevel.getValue();
			if (GXutil.strcmp(AV46LogLev, "") != 0)
			{
			}
			AV50LogBuf = chkavLogbuffer.getValue();
			if (AV50LogBuf != 0)
			{
			}
			AV49LogPat = edtavLogpath.getValue();
			if (GXutil.strcmp(AV49LogPat, "") != 0)
			{
			}
		}

		/// <summary>
		/// Both context methods only pull control values into fields. eventLevelResetContext does
		/// nothing, so handlers that call it at the end leave fields and controls as they are.
		/// </summary>
		public void eventNoLevelContext( )
		{
			this.ControlsToVariables() ;
		}

		public override void eventLevelContext( )
		{
			this.ControlsToVariables() ;
		}

		public void eventLevelResetContext( )
		{
		}

		public void reloadGridRow( )
		{
		}

		/// <summary>
		/// Routes button clicks by source. Cancel closes only if canCleanup allows it, and it saves
		/// nothing. OK shares e16V0H2 with the Enter key. Rename runs only the context sync. A
		/// source that matches no button is ignored.
		/// </summary>
		public override void actionEventDispatch( Object eventSource )
		{
			if (bttBtn_cancel.isEventSource(eventSource)) {
				if (canCleanup()) {
					cleanup();
				}
			}
			else if (bttBtn_enter.isEventSource(eventSource)) {
				e16V0H2 ();
			}
			else if (bttbtt11.isEventSource(eventSource)) {
				e15V0H2 ();
			}
			else if (bttAddds.isEventSource(eventSource)) {
				e18V0H2 ();
			}
			else if (bttEditds.isEventSource(eventSource)) {
				e19V0H2 ();
			}
			else if (bttDeleteds.isEventSource(eventSource)) {
				e21V0H2 ();
			}
			else if (bttRenameds.isEventSource(eventSource)) {
				e20V0H2 ();
			}
			else if (bttSelpath.isEventSource(eventSource)) {
				e22V0H2 ();
			}
			else if (bttImport.isEventSource(eventSource)) {
				e17V0H2 ();
			}
			else {
			}
		}

		/// <summary>
		/// Takes the cursor from whichever value control raised the event; buttons and unmatched
		/// sources leave it unchanged.
		/// </summary>
		public override void setCurrentGXCursor( Object eventSource )
		{
			if (edtavNamespace.isEventSource(eventSource)) {
				setGXCursor( edtavNamespace.getGXCursor());
			}
			else if (chkavAutoreload.isEventSource(eventSource)) {
				setGXCursor( chkavAutoreload.getGXCursor());
			}
			else if (edtavPackage.isEventSource(eventSource)) {
				setGXCursor( edtavPackage.getGXCursor());
			}
			else if (lstavDatastore.isEventSource(eventSource)) {
				setGXCursor( lstavDatastore.getGXCursor());
			}
			else if (edtavLogfile.isEventSource(eventSource)) {
				setGXCursor( edtavLogfile.getGXCursor());
			}
			else if (chkavJdbclog.isEventSource(eventSource)) {
				setGXCursor( chkavJdbclog.getGXCursor());
			}
			else if (cmbavLogdetail.isEventSource(eventSource)) {
				setGXCursor( cmbavLogdetail.getGXCursor());
			}
			else if (chkavAutolog.isEventSource(eventSource)) {
				setGXCursor( chkavAutolog.getGXCursor());
			}
			else if (cmbavLoglevel.isEventSource(eventSource)) {
				setGXCursor( cmbavLoglevel.getGXCursor());
			}
			else if (chkavLogbuffer.isEventSource(eventSource)) {
				setGXCursor( chkavLogbuffer.getGXCursor());
			}
			else if (edtavLogpath.isEventSource(eventSource)) {
				setGXCursor( edtavLogpath.getGXCursor());
			}
			else {
			}
		}

		public override void gotFocusEventDispatch( Object eventSource )
		{
		}

		public override void focusEventDispatch( Object eventSource )
		{
		}

		/// <summary>
		/// Copies only the control that raised the event into its field, the single-control form of
		/// ControlsToVariables.
		/// </summary>
		public override void updateAttributes( Object eventSource )
		{
			if (edtavNamespace.isEventSource(eventSource)) {
				AV13NameSp = edtavNamespace.getValue();
				if (GXutil.strcmp(AV13NameSp, "") != 0)
				{
				}
			}
			else if (chkavAutoreload.isEventSource(eventSource)) {
				AV30AutoRe = chkavAutoreload.getValue();
				if (AV30AutoRe != 0)
				{
				}
			}
			else if (edtavPackage.isEventSource(eventSource)) {
				AV5Package = edtavPackage.getValue();
				if (GXutil.strcmp(AV5Package, "") != 0)
				{
				}
			}
			else if (lstavDatastore.isEventSource(eventSource)) {
				AV39DataSt = lstavDatastore.getValue();
				if (GXutil.strcmp(AV39DataSt, "") != 0)
				{
				}
			}
			else if (edtavLogfile.isEventSource(eventSource)) {
				AV12LogFil = edtavLogfile.getValue();
				if (GXutil.strcmp(AV12LogFil, "") != 0)
				{
				}
			}
			else if (chkavJdbclog.isEventSource(eventSource)) {
				AV10JDBCLo = chkavJdbclog.getValue();
				if (AV10JDBCLo != 0)
				{
				}
			}
			else if (cmbavLogdetail.isEventSource(eventSource)) {
				AV48LogDet = cmbavLogdetail.getValue();
				if (AV48LogDet != 0)
				{
				}
			}
			else if (chkavAutolog.isEventSource(eventSource)) {
				AV47AutoLo = chkavAutolog.getValue();
				if (GXutil.strcmp(AV47AutoLo, "") != 0)
				{
				}
			}
			else if (cmbavLoglevel.isEventSource(eventSource)) {
				AV46LogLev = cmbavLoglevel.getValue();
				if (GXutil.strcmp(AV46LogLev, "") != 0)
				{
				}
			}
			else if (chkavLogbuffer.isEventSource(eventSource)) {
				AV50LogBuf = chkavLogbuffer.getValue();
				if (AV50LogBuf != 0)
				{
				}
			}
			else if (edtavLogpath.isEventSource(eventSource)) {
				AV49LogPat = edtavLogpath.getValue();
				if (GXutil.strcmp(AV49LogPat, "") != 0)
				{
				}
			}
			else {
			}
		}

		/// <summary>
		/// Only the two checkboxes that affect S112's result react to item changes here; other
		/// checkboxes and combos trigger nothing.
		/// </summary>
		public override void itemEventDispatch( Object eventSource )
		{
			if (chkavJdbclog.isEventSource(eventSource)) {
				e12V0H2 ();
			}
			else if (chkavAutolog.isEventSource(eventSource)) {
				e13V0H2 ();
			}
			else {
			}
		}

		public override void mouseEventDispatch( Object eventSource, int modifier )
		{
		}

		/// <summary>
		/// Enter, as recognised by triggerEventEnter, runs the OK handler and reports the key as
		/// handled; other keys return false.
		/// </summary>
		public override bool keyEventDispatch( Object eventSource ,
													 int keyCode )
		{
			if (triggerEventEnter( eventSource , keyCode ))
			{
				e16V0H2 ();
				return true;
			}
			return false;
		}

		public override bool contextItemDispatch( Object eventSource ,
													 string action )
		{
			return false;
		}

		public override bool menuActionPerformed( string action )
		{
			return false;
		}

		/// <summary>
		/// Lets the base panel treat this button as the cancel action.
		/// </summary>
		public override IGXButton getCancelButton( )
		{
			return bttBtn_cancel;
		}

		public void  refreshArray( string array )
		{
			if ( array.Equals("GXv_char3") )
			{
			}
			if ( array.Equals("GXv_char2") )
			{
			}
			if ( array.Equals("GXv_char1") )
			{
			}
		}

		public void  refreshSDT( string name )
		{
		}

		/// <summary>
		/// Guarded by cleanedUp, and exitExecuted makes GXExit run at most once. The current
		/// AV14pNames and AV15IniFil go into index 0 of the caller's arrays before base and
		/// application cleanup. After OK, AV14pNames holds the saved name; after Cancel, it holds
		/// the name passed in. AV15IniFil may have been changed by the data-store editor.
		/// </summary>
		public override void cleanup( )
		{
			 if ( cleanedUp )
			    return  ;
			if ( ! exitExecuted )
			 {
			    exitExecuted = true;
			    GXExit();
			}
			aP0[0] = this.AV14pNames;
			aP1[0] = this.AV15IniFil;
			base.cleanup();
			Application.cleanup( context ,  this , remoteHandle );
		}

		/// <summary>
		/// Resets every field and allocates the three one-element GXv_char arrays that the dialog
		/// and editor calls use as in/out parameters; those calls need the arrays to exist.
		/// </summary>
		public override void initialize( )
		{
			returnInSub = false;
			AV13NameSp = "";
			AV9Passwor = "";
			AV16Aux = "";
			AV5Package = "";
			AV26Import = "";
			AV27Sectio = "";
			AV44AuxDS = "";
			GXv_char2 = new string [1] ;
			AV39DataSt = "";
			GXv_char1 = new string [1] ;
			AV49LogPat = "";
			GXv_char3 = new string [1] ;
			AV30AutoRe = 0;
			AV21AutoPr = "";
			AV10JDBCLo = 0;
			AV47AutoLo = "";
			AV12LogFil = "";
			AV46LogLev = "";
			AV48LogDet = 0;
			AV50LogBuf = 0;
			AV43i = 0;
			AV42AuxNam = "";
			AV45Aux1 = "";
			reloadDynamicLists(0) ;
			Gx_err = 0;
		}

		[JavaFlags(4)]
		 public sbyte AV30AutoRe ;
		[JavaFlags(4)]
		 public sbyte AV10JDBCLo ;
		[JavaFlags(4)]
		 public sbyte AV48LogDet ;
		[JavaFlags(4)]
		 public sbyte AV50LogBuf ;
		/// <summary>
		/// Loop counter shared by S122, S132 and S142; S132 relies on its value after its first
		/// loop.
		/// </summary>
		[JavaFlags(4)]
		 public short AV43i ;
		[JavaFlags(4)]
		 public short Gx_err ;
		/// <summary>
		/// The caller's namespace and configuration path, and the values cleanup returns.
		/// </summary>
		[JavaFlags(4)]
		 public string AV14pNames ;
		[JavaFlags(4)]
		 public string AV15IniFil ;
		[JavaFlags(4)]
		 public string AV13NameSp ;
		[JavaFlags(4)]
		 public string AV9Passwor ;
		/// <summary>
		/// Scratch string reused for both key names and key values, so its content is meaningful
		/// only right after it is set.
		/// </summary>
		[JavaFlags(4)]
		 public string AV16Aux ;
		[JavaFlags(4)]
		 public string AV5Package ;
		[JavaFlags(4)]
		 public string AV26Import ;
		[JavaFlags(4)]
		 public string AV27Sectio ;
		[JavaFlags(4)]
		 public string AV44AuxDS ;
		/// <summary>
		/// One-element arrays used to pass strings in and out of the file dialogs and wdatasto.
		/// </summary>
		[JavaFlags(4)]
		 public string [] GXv_char2 ;
		[JavaFlags(4)]
		 public string AV39DataSt ;
		[JavaFlags(4)]
		 public string [] GXv_char1 ;
		[JavaFlags(4)]
		 public string AV49LogPat ;
		[JavaFlags(4)]
		 public string [] GXv_char3 ;
		[JavaFlags(4)]
		 public string AV21AutoPr ;
		[JavaFlags(4)]
		 public string AV47AutoLo ;
		[JavaFlags(4)]
		 public string AV12LogFil ;
		[JavaFlags(4)]
		 public string AV46LogLev ;
		[JavaFlags(4)]
		 public string AV42AuxNam ;
		[JavaFlags(4)]
		 public string AV45Aux1 ;
		/// <summary>
		/// Set true by e16V0H2 before closing; callers of the subroutines return early when it is
		/// set.
		/// </summary>
		[JavaFlags(4)]
		 public bool returnInSub ;
		/// <summary>
		/// The caller's arrays, kept from execute until cleanup writes the results back.
		/// </summary>
		[JavaFlags(4)]
		 public string [] aP0 ;
		[JavaFlags(4)]
		 public string [] aP1 ;
		[JavaFlags(4)]
		 public GXPanel GXPanel1 ;
		[JavaFlags(4)]
		 public GUIObjectString edtavNamespace ;
		[JavaFlags(4)]
		 public IGXButton bttImport ;
		[JavaFlags(4)]
		 public IGXButton bttBtn_enter ;
		[JavaFlags(4)]
		 public IGXButton bttBtn_cancel ;
		[JavaFlags(4)]
		 public ILabel lblLblnamespace ;
		[JavaFlags(4)]
		 public GXTabControl tctrlPool ;
		[JavaFlags(4)]
		 public GXTabPage tpagetpage7 ;
		[JavaFlags(4)]
		 public GUIObjectString edtavPackage ;
		[JavaFlags(4)]
		 public GUIObjectByte chkavAutoreload ;
		[JavaFlags(4)]
		 public IGXButton bttbtt11 ;
		[JavaFlags(4)]
		 public ILabel lbllbl8 ;
		[JavaFlags(4)]
		 public ILabel lbllbl12 ;
		[JavaFlags(4)]
		 public GXTabPage tpagetpage13 ;
		/// <summary>
		/// The data-store names live in this list box's items, and those items, not a field, are
		/// what S132 saves.
		/// </summary>
		[JavaFlags(4)]
		 public GUIObjectString lstavDatastore ;
		[JavaFlags(4)]
		 public IGXButton bttAddds ;
		[JavaFlags(4)]
		 public IGXButton bttEditds ;
		[JavaFlags(4)]
		 public IGXButton bttRenameds ;
		[JavaFlags(4)]
		 public IGXButton bttDeleteds ;
		[JavaFlags(4)]
		 public GXTabPage tpagetpage19 ;
		[JavaFlags(4)]
		 public GUIObjectByte chkavJdbclog ;
		[JavaFlags(4)]
		 public GUIObjectByte chkavLogbuffer ;
		[JavaFlags(4)]
		 public GUIObjectByte cmbavLogdetail ;
		[JavaFlags(4)]
		 public GUIObjectString cmbavLoglevel ;
		[JavaFlags(4)]
		 public GUIObjectString chkavAutolog ;
		[JavaFlags(4)]
		 public GUIObjectString edtavLogfile ;
		[JavaFlags(4)]
		 public GUIObjectString edtavLogpath ;
		[JavaFlags(4)]
		 public IGXButton bttSelpath ;
		[JavaFlags(4)]
		 public ILabel lblLogdetail ;
		[JavaFlags(4)]
		 public ILabel lblLoglevel ;
		[JavaFlags(4)]
		 public ILabel lblLogpath ;
		[JavaFlags(4)]
		 public ILabel lblLogfile ;
	}

}
