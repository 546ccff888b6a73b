/*
 * Lets the user edit the keys of one section of a client configuration file through a modal,
 * tabbed form. The file whose name reaches execute is read key by key into AV variables and their
 * bound controls. The server protocol and the LDAP login flag then decide which fields are
 * visible, and defaults fill a few keys the file lacks. Buttons, menu items and the Enter key
 * dispatch to numbered event routines that edit the namespace list, open another file, copy the
 * file under a new name, or write every value back and save. Each event first pulls control values
 * into variables, and cleanup hands the final file name back through the caller's array.
 */
using com.elderen.ui;
using com.elderen.uifactory;
using com.elderen.util;

namespace com.elderen.gx.deployment
{
   /// <summary>
   /// Main, modal workpanel whose whole state lives in public AV fields; the event routines and the
   /// control bindings in screen() read and write the same fields.
   /// </summary>
   public sealed class uclicfg : GXWorkpanel
   {
      /// <summary>
      /// Builds its own ModelContext from this class's type, for callers such as main that have no
      /// context to pass in; main passes -1 as the handle.
      /// </summary>
      public uclicfg( int remoteHandle ) : base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof(uclicfg))))
      {
      }

      /// <summary>
      /// Takes a context supplied by the caller instead of creating one from this class's type.
      /// </summary>
      public uclicfg( int remoteHandle , ModelContext context ) : base(remoteHandle, context)
      {
      }

      public static void main( string[] args )
      {
         // Forces the static constructor of ObjectImpl to run first. Application.init is then
         // given the GXcfg class, and this instance is registered as the real main program before
         // the command line is handled.
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(com.ms.vjsharp.lang.ObjectImpl).TypeHandle);
         Application.init(java.lang.Class.FromType(typeof(GXcfg)));
         uclicfg currentuclicfg = new uclicfg(-1);
         Application.realMainProgram = currentuclicfg;
         currentuclicfg.executeCmdLine(args);
         // Called once executeCmdLine has returned, as the runtime's last step after main's work.
         com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
      }

      public void executeCmdLine( string[] args )
      {
         // The first argument names the configuration file; with none, the name is empty.
         string[] aP0 = new string[] {""};
         // Only args[0] is used; any further arguments are ignored.
         if ( 0 < args.Length )
         {
            aP0[0] = args[0];
         }
         // This fresh array becomes aP0, so the name that cleanup writes back lands here, and
         // executeCmdLine does not read it afterwards.
         execute(aP0);
      }

      /// <summary>
      /// From here through getAutocenter, each override returns a fixed form setting to the
      /// GXWorkpanel base; none of them depends on the loaded file.
      /// </summary>
      public override string getObjectName( )
      {
         return "clicfg";
      }

      public override string getFrmTitle( )
      {
         return "EldeRen Application Client Configuration";
      }

      public override GXMenuBar getMenuBar( )
      {
         return new bcfgmenu(this);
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
         // 497 by 304 matches the size of GXPanel1 created in screen().
         return 497;
      }

      public override int getFrmHeight( )
      {
         return 304;
      }

      public override string getHelpFileName( )
      {
         return "";
      }

      public override string getHelpId( )
      {
         // screen() sets this same help id on every input control.
         return "HLP_Wclicfg.htm";
      }

      public override int getFrmBackground( )
      {
         // These color indices match the ones screen() passes to setIBackground and
         // setIForeground, so the frame and the panel agree.
         return UIFactory.getColor(15) ;
      }

      public override int getFrmForeground( )
      {
         return UIFactory.getColor(6) ;
      }

      public override bool isMainProgram( )
      {
         // Together with isModal, this marks the form as a modal main program; main also registers
         // the instance as Application.realMainProgram.
         return true;
      }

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
         return 1;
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
      /// Public entry point that takes the file name in aP0[0]. The array itself is kept, so
      /// cleanup can return the final name through it to whoever called execute.
      /// </summary>
      public void execute( string[] aP0 )
      {
         execute_int(aP0);
      }

      private void execute_int( string[] aP0 )
      {
         // Element 0 is read with no length check, so an empty array throws here. The name is
         // stored before start() so that routines run later in the form's life, such as S112 from
         // GXStart, find the file name already set.
         AV11IniFil = aP0[0];
         this.aP0 = aP0;
         start();
      }

      public override void standAlone( )
      {
         // e11V0T2 only calls the empty nextLoad, so this step changes no variable between the
         // pull and the push of a refresh.
         e11V0T2( ) ;
      }

      public override void GXRefresh( )
      {
         // Controls are pulled into variables before GXRefreshCommand pushes variables back, so
         // the redraw shows the user's edits rather than older variable values.
         ControlsToVariables( ) ;
         GXRefreshCommand( ) ;
      }

      public void GXRefreshCommand( )
      {
         standAlone();
         VariablesToControls( ) ;
      }

      public override void GXStart( )
      {
         /* Execute user event: GXStart */
         e12V0T2( ) ;
      }

      /// <summary>
      /// Order matters here. S112 loads AV8ServerP and AV16LDAP_L from the file, and S122, S132 and
      /// S142 read those to decide which fields to show. S152 runs last and fills in its defaults
      /// only for keys the file does not hold.
      /// </summary>
      public void e12V0T2( )
      {
         // Reads the controls into variables first. Whatever screen() and initialize left in them
         // is then overwritten by S112 for every value that comes from the file.
         eventNoLevelContext();
         // This base caption is joined with " - " and the current file name by S112, S162 and
         // e19V0T2.
         AV45FrmCap = "Elderen Application Client Configuration";
         S112();
         if (returnInSub) return;
         S122();
         if (returnInSub) return;
         S132();
         if (returnInSub) return;
         S142();
         if (returnInSub) return;
         S152();
         if (returnInSub) return;
      }

      public void e13V0T2( )
      {
         // Item event of the Server Protocol combo. AV8ServerP has just been read from the combo,
         // so S122 and S132 show only the field that fits the new protocol; choosing DCOM, for
         // example, hides both the RMI port and the CORBA name.
         eventLevelContext();
         S122();
         if (returnInSub) return;
         S132();
         if (returnInSub) return;
      }

      public void e14V0T2( )
      {
         eventLevelContext();
         // Add starts from a blank name, so the call to wnamespa carries no existing entry. Both
         // arguments are one-element arrays that may come back changed, the file name included. A
         // name is added only if it is not blank after rtrim, with the same text as value and
         // display. The existing entries are not consulted first, and the file is untouched until
         // S162 saves.
         AV41AuxNS = "" ;
         GXv_char1[0] = AV41AuxNS ;
         GXv_char2[0] = AV11IniFil ;
         new wnamespa(remoteHandle, context).execute( GXv_char1, GXv_char2) ;
         AV41AuxNS = GXv_char1[0] ;
         AV11IniFil = GXv_char2[0] ;
         if ( GXutil.strcmp(GXutil.rtrim( AV41AuxNS), "") != 0 )
         {
            ((GXListBox)lstavNamespace.getGXComponent()).addItem(AV41AuxNS, AV41AuxNS, 0);
         }
         eventLevelResetContext();
      }

      public void e15V0T2( )
      {
         eventLevelContext();
         // Edit works on the list's selected value, AV15NameSp, which eventLevelContext has just
         // read. Here GXv_char2 carries the name and GXv_char1 the file, the reverse of e14V0T2;
         // each array is filled right before the call. The returned name is set as the list's
         // value, and the file changes only on a later save.
         GXv_char2[0] = AV15NameSp ;
         GXv_char1[0] = AV11IniFil ;
         new wnamespa(remoteHandle, context).execute( GXv_char2, GXv_char1) ;
         AV15NameSp = GXv_char2[0] ;
         lstavNamespace.setValue( AV15NameSp );
         AV11IniFil = GXv_char1[0] ;
         eventLevelResetContext();
      }

      public void e16V0T2( )
      {
         eventLevelContext();
         // The answer is read from GXutil.Confirmed after the dialog. Only a yes removes the item
         // whose value equals the selected name, and only from the list; the file keeps the entry
         // until S162 rewrites the NameSpace keys.
         GXutil.confirm( me(), "Do you really want to delete the Namespace", true) ;
         if (GXutil.Confirmed)
         {
            ((GXListBox)lstavNamespace.getGXComponent()).removeItem(AV15NameSp);
         }
         eventLevelResetContext();
      }

      public void e17V0T2( )
      {
         eventLevelContext();
         // Menu Save runs the same save routine as the Enter event, the Save button and the Enter
         // key.
         S162();
         if (returnInSub) return;
      }

      public void e18V0T2( )
      {
         // AV46Aux takes the folder of the file in use, where gxselfile opens, with AV11IniFil as
         // its answer. Afterwards S112 reloads the form from whatever name came back in
         // AV11IniFil, replacing every field value and the whole namespace list.
         eventLevelContext();
         AV46Aux = AV11IniFil ;
         GXv_char2[0] = AV11IniFil ;
         new getpath(remoteHandle, context).execute( GXv_char2) ;
         AV46Aux = GXv_char2[0] ;
         GXv_char2[0] = AV11IniFil ;
         GXCommonDialogs.gxselfile( GXv_char2, AV46Aux, "Configuration Files (*.cfg)|*.cfg", "Select Configuration File", "Select", 0) ;
         AV11IniFil = GXv_char2[0] ;
         S112();
         if (returnInSub) return;
         eventLevelResetContext();
      }

      public void e19V0T2( )
      {
         eventLevelContext();
         // Unlike e18V0T2, the starting location passed to the dialog is the full current file
         // name rather than getpath's result.
         AV46Aux = AV11IniFil ;
         GXv_char2[0] = AV50NewIni ;
         GXCommonDialogs.gxnewfile( GXv_char2, AV46Aux, AV11IniFil, "Configuration Files (*.cfg)|*.cfg|All files (*.*)|*.*", "Save As ...") ;
         AV50NewIni = GXv_char2[0] ;
         // ini is built on the current file, and saveAs is called without any setProperty before
         // it. Form edits that S162 has not yet saved are therefore not written by this call. A
         // blank answer from the dialog changes nothing. Otherwise the new name becomes
         // AV11IniFil, so later saves go to the copy, and the caption is rebuilt.
         IniFile ini = new IniFile( AV11IniFil);
         if ( GXutil.strcmp(GXutil.rtrim( AV50NewIni), "") != 0 )
         {
            ini.saveAs( AV50NewIni);
            AV11IniFil = AV50NewIni;
            setCaption( new java.lang.StringBuffer().append(AV45FrmCap).append(" - ").append(AV11IniFil).ToString());
         }
         eventLevelResetContext();
      }

      public void e20V0T2( )
      {
         eventLevelContext();
         // Item event of the LDAP checkbox. AV16LDAP_L has just been read from the checkbox, so
         // S142 updates the visibility of the four LDAP fields and their labels.
         S142();
         if (returnInSub) return;
      }

      public override void GXEnter( )
      {
         /* Execute user event: GXEnter */
         e21V0T2( ) ;
      }

      public void e21V0T2( )
      {
         // Reached from GXEnter, the Save button and the Enter key branch of keyEventDispatch; it
         // does the same as the menu Save.
         eventLevelContext();
         S162();
         if (returnInSub) return;
      }

      public void S112( )
      {
         // The caption is set first, so it names the file even when the file holds none of the
         // keys below.
         setCaption( new java.lang.StringBuffer().append(AV45FrmCap).append(" - ").append(AV11IniFil).ToString());
         // Every read passes a default, so a missing key yields the empty string, or "0" for
         // RMI_SERVER_PORT, instead of failing. S152 later replaces the values of some of these
         // missing keys.
         IniFile ini = new IniFile( AV11IniFil);
         AV46Aux = "" ;
         // AV47Sectio is set only here. S152 and S162 use it without setting it, so they depend on
         // S112 having run before them, which e12V0T2's order provides at start.
         AV47Sectio = "Client";
         AV46Aux = ini.getProperty( AV47Sectio, "Location", "");
         AV5Locatio = AV46Aux;
         edtavLocation.setValue( AV5Locatio );
         AV46Aux = ini.getProperty( AV47Sectio, "ServerProtocol", "");
         AV8ServerP = AV46Aux;
         cmbavServerprotocol.setValue( AV8ServerP );
         AV46Aux = ini.getProperty( AV47Sectio, "RMI_SERVER_PORT", "0");
         // Numeric keys are read as text and converted with GXutil.val and doubleToInt before they
         // are stored and shown.
         AV6RmiPort = com.ms.vjsharp.util.Utilities.doubleToInt(GXutil.val( AV46Aux));
         edtavRmiport.setValue( (long)(AV6RmiPort) );
         AV46Aux = ini.getProperty( AV47Sectio, "CORBA_SERVER_NAME", "");
         AV7CorbaNa = AV46Aux;
         edtavCorbaname.setValue( AV7CorbaNa );
         AV46Aux = ini.getProperty( AV47Sectio, "MDI_FORMS", "");
         // In C#'s default unchecked context, the sbyte cast keeps only the low byte, so a stored
         // 200 would read back as -56. The same cast applies to LDAP_LOGIN, LDAP_USERID and
         // YEAR_LIMIT.
         AV25MDI_FO = (sbyte)(com.ms.vjsharp.util.Utilities.doubleToInt(GXutil.val( AV46Aux)));
         cmbavMdi_forms.setValue( (long)(AV25MDI_FO) );
         AV46Aux = ini.getProperty( AV47Sectio, "CS_BLOB_PATH", "");
         AV17CS_BLO = AV46Aux;
         edtavCs_blob_path.setValue( AV17CS_BLO );
         AV46Aux = ini.getProperty( AV47Sectio, "HELPURL", "");
         AV26HELPUR = AV46Aux;
         edtavHelpurl.setValue( AV26HELPUR );
         AV46Aux = ini.getProperty( AV47Sectio, "ORQ_CLIENT_URL", "");
         AV36ORQ_CL = AV46Aux;
         edtavOrq_client_url.setValue( AV36ORQ_CL );
         AV46Aux = ini.getProperty( AV47Sectio, "ORQ_SERVER_DIR", "");
         AV37ORQ_SE = AV46Aux;
         edtavOrq_server_dir.setValue( AV37ORQ_SE );
         AV46Aux = ini.getProperty( AV47Sectio, "WEB_STATIC_DIR", "");
         AV38WEB_ST = AV46Aux;
         edtavWeb_static_dir.setValue( AV38WEB_ST );
         AV46Aux = ini.getProperty( AV47Sectio, "HELP_BASEURL", "");
         AV40HELP_B = AV46Aux;
         edtavHelp_baseurl.setValue( AV40HELP_B );
         AV46Aux = ini.getProperty( AV47Sectio, "JFC_LF", "");
         AV27JFC_LF = AV46Aux;
         cmbavJfc_lf.setValue( AV27JFC_LF );
         AV46Aux = ini.getProperty( AV47Sectio, "PREFERRED_UI", "");
         AV20PREFER = AV46Aux;
         cmbavPreferred_ui.setValue( AV20PREFER );
         AV46Aux = ini.getProperty( AV47Sectio, "LDAP_LOGIN", "");
         AV16LDAP_L = (sbyte)(com.ms.vjsharp.util.Utilities.doubleToInt(GXutil.val( AV46Aux)));
         chkavLdap_login.setValue( (long)(AV16LDAP_L) );
         AV46Aux = ini.getProperty( AV47Sectio, "LDAP_AUTH", "");
         AV28LDAP_A = AV46Aux;
         edtavLdap_auth.setValue( AV28LDAP_A );
         AV46Aux = ini.getProperty( AV47Sectio, "LDAP_HOST", "");
         AV29LDAP_H = AV46Aux;
         edtavLdap_host.setValue( AV29LDAP_H );
         AV46Aux = ini.getProperty( AV47Sectio, "LDAP_PRINCIPAL", "");
         AV30LDAP_P = AV46Aux;
         edtavLdap_principal.setValue( AV30LDAP_P );
         AV46Aux = ini.getProperty( AV47Sectio, "LDAP_USERID", "");
         AV31LDAP_U = (sbyte)(com.ms.vjsharp.util.Utilities.doubleToInt(GXutil.val( AV46Aux)));
         cmbavLdap_userid.setValue( (long)(AV31LDAP_U) );
         AV46Aux = ini.getProperty( AV47Sectio, "DATE_FMT", "");
         AV18DATE_F = AV46Aux;
         cmbavDate_fmt.setValue( AV18DATE_F );
         AV46Aux = ini.getProperty( AV47Sectio, "TIME_FMT", "");
         AV35TIME_F = AV46Aux;
         cmbavTime_fmt.setValue( AV35TIME_F );
         AV46Aux = ini.getProperty( AV47Sectio, "CTOD_FMT", "");
         AV19CTOD_F = AV46Aux;
         cmbavCtod_fmt.setValue( AV19CTOD_F );
         AV46Aux = ini.getProperty( AV47Sectio, "YEAR_LIMIT", "");
         AV23YEAR_L = (sbyte)(com.ms.vjsharp.util.Utilities.doubleToInt(GXutil.val( AV46Aux)));
         edtavYear_limit.setValue( (long)(AV23YEAR_L) );
         AV46Aux = ini.getProperty( AV47Sectio, "ESCAPE_FUNCTION", "");
         AV21ESCAPE = AV46Aux;
         cmbavEscape_function.setValue( AV21ESCAPE );
         AV46Aux = ini.getProperty( AV47Sectio, "KEY_PROMPT", "");
         AV32KEY_PR = AV46Aux;
         cmbavKey_prompt.setValue( AV32KEY_PR );
         AV46Aux = ini.getProperty( AV47Sectio, "KEY_REFRESH", "");
         AV33KEY_RE = AV46Aux;
         cmbavKey_refresh.setValue( AV33KEY_RE );
         AV46Aux = ini.getProperty( AV47Sectio, "FIELD_EXIT", "");
         AV22FIELD_ = AV46Aux;
         cmbavField_exit.setValue( AV22FIELD_ );
         AV46Aux = ini.getProperty( AV47Sectio, "DECIMAL_POINT", "");
         AV34DECIMA = AV46Aux;
         cmbavDecimal_point.setValue( AV34DECIMA );
         ((GXListBox)lstavNamespace.getGXComponent()).removeAllItems();
         // Keys are NameSpace1, NameSpace2 and so on. The counter is formatted in a
         // three-character field and trimmed, so 7 gives NameSpace7. Loading stops at the first
         // key that is missing or blank after rtrim. With NameSpace1 and NameSpace3 but no
         // NameSpace2, only the first is loaded.
         AV44I = 1;
         while ( true )
         {
            AV46Aux = new java.lang.StringBuffer().append("NameSpace").append(GXutil.ltrim( GXutil.rtrim( GXutil.str( (long)(AV44I), 3, 0)))).ToString();
            AV46Aux = ini.getProperty( AV47Sectio, AV46Aux, "");
            if ( GXutil.strcmp(GXutil.rtrim( AV46Aux), "") == 0 )
            {
               break;
            }
            else
            {
               ((GXListBox)lstavNamespace.getGXComponent()).addItem(AV46Aux, AV46Aux, 0);
            }
            AV44I = (short)(AV44I+1);
         }
      }

      public void S122( )
      {
         // The flag is 1 only for an exact "SUN_RMI". The same flag drives both the label and the
         // edit, so they appear and disappear together.
         if ( GXutil.strcmp(AV8ServerP, "SUN_RMI") == 0 )
         {
            AV42Rmi = 1;
         }
         else
         {
            AV42Rmi = 0;
         }
         lblRmiport.setGXVisible( AV42Rmi );
         edtavRmiport.setVisible( AV42Rmi );
      }

      public void S132( )
      {
         // CORBA and VBROKER share the server-name field. Its edit sits at the same spot as the
         // RMI port edit on the Multitier page, and the conditions in S122 and S132 never both
         // hold. For HTTP_STATEFUL, HTTP_STATELESS, DCOM or an empty protocol, both fields are
         // hidden.
         if ( ( GXutil.strcmp(AV8ServerP, "CORBA") == 0 ) || ( GXutil.strcmp(AV8ServerP, "VBROKER") == 0 ) )
         {
            AV43Corba = 1;
         }
         else
         {
            AV43Corba = 0;
         }
         lblCorbaname.setGXVisible( AV43Corba );
         edtavCorbaname.setVisible( AV43Corba );
      }

      public void S142( )
      {
         // Only exactly 1 shows the LDAP settings. A value of 0, or any other number read from the
         // file, hides all four labels and fields; the checkbox itself stays visible either way.
         if ( AV16LDAP_L == 1 )
         {
            lblLdapauth.setGXVisible( 1 );
            edtavLdap_auth.setVisible( 1 );
            lblLdapurl.setGXVisible( 1 );
            edtavLdap_host.setVisible( 1 );
            lblLdaptemp.setGXVisible( 1 );
            edtavLdap_principal.setVisible( 1 );
            lblLdapuserid.setGXVisible( 1 );
            cmbavLdap_userid.setVisible( 1 );
         }
         else
         {
            lblLdapauth.setGXVisible( 0 );
            edtavLdap_auth.setVisible( 0 );
            lblLdapurl.setGXVisible( 0 );
            edtavLdap_host.setVisible( 0 );
            lblLdaptemp.setGXVisible( 0 );
            edtavLdap_principal.setVisible( 0 );
            lblLdapuserid.setGXVisible( 0 );
            cmbavLdap_userid.setVisible( 0 );
         }
      }

      public void S152( )
      {
         // Runs after S112 in GXStart. Each of these four values is set only when the file holds
         // no value for LDAP_AUTH, YEAR_LIMIT, MDI_FORMS or LDAP_USERID respectively.
         IniFile ini = new IniFile( AV11IniFil);
         // Because of rtrim, a value made only of trailing blanks counts as missing and also gets
         // the default.
         if ( GXutil.strcmp(GXutil.rtrim( ini.getProperty( AV47Sectio, "LDAP_AUTH", "")), "") == 0 )
         {
            AV28LDAP_A = "simple";
            edtavLdap_auth.setValue( AV28LDAP_A );
         }
         if ( GXutil.strcmp(GXutil.rtrim( ini.getProperty( AV47Sectio, "YEAR_LIMIT", "")), "") == 0 )
         {
            AV23YEAR_L = 40;
            edtavYear_limit.setValue( (long)(AV23YEAR_L) );
         }
         AV24DMENU_ = 1;
         if ( GXutil.strcmp(GXutil.rtrim( ini.getProperty( AV47Sectio, "MDI_FORMS", "")), "") == 0 )
         {
            AV25MDI_FO = 1;
            cmbavMdi_forms.setValue( (long)(AV25MDI_FO) );
         }
         if ( GXutil.strcmp(GXutil.rtrim( ini.getProperty( AV47Sectio, "LDAP_USERID", "")), "") == 0 )
         {
            AV31LDAP_U = 1;
            cmbavLdap_userid.setValue( (long)(AV31LDAP_U) );
         }
      }

      public void S162( )
      {
         // The caption is refreshed to the file actually being written, which Open or Save As may
         // have changed since the form was loaded.
         setCaption( new java.lang.StringBuffer().append(AV45FrmCap).append(" - ").append(AV11IniFil).ToString());
         // Every key below is set on this fresh IniFile, and nothing reaches the disk until save()
         // at the end, so the values are written together.
         IniFile ini = new IniFile( AV11IniFil);
         // Location is stored in lower case, and the edit is updated so that the form shows what
         // was saved; "MyServer" becomes "myserver".
         AV5Locatio = GXutil.lower( AV5Locatio);
         edtavLocation.setValue( AV5Locatio );
         ini.setProperty( AV47Sectio, "Location", AV5Locatio);
         ini.setProperty( AV47Sectio, "ServerProtocol", AV8ServerP);
         // Numeric variables go through the long overload, so the file holds them as numbers,
         // which S112 reads back through GXutil.val.
         ini.setProperty( AV47Sectio, "RMI_SERVER_PORT", (long)(AV6RmiPort));
         ini.setProperty( AV47Sectio, "CORBA_SERVER_NAME", AV7CorbaNa);
         ini.setProperty( AV47Sectio, "MDI_FORMS", (long)(AV25MDI_FO));
         ini.setProperty( AV47Sectio, "CS_BLOB_PATH", AV17CS_BLO);
         ini.setProperty( AV47Sectio, "HELPURL", AV26HELPUR);
         ini.setProperty( AV47Sectio, "ORQ_CLIENT_URL", AV36ORQ_CL);
         ini.setProperty( AV47Sectio, "ORQ_SERVER_DIR", AV37ORQ_SE);
         ini.setProperty( AV47Sectio, "WEB_STATIC_DIR", AV38WEB_ST);
         ini.setProperty( AV47Sectio, "HELP_BASEURL", AV40HELP_B);
         ini.setProperty( AV47Sectio, "JFC_LF", AV27JFC_LF);
         ini.setProperty( AV47Sectio, "PREFERRED_UI", AV20PREFER);
         ini.setProperty( AV47Sectio, "LDAP_LOGIN", (long)(AV16LDAP_L));
         ini.setProperty( AV47Sectio, "LDAP_AUTH", AV28LDAP_A);
         ini.setProperty( AV47Sectio, "LDAP_HOST", AV29LDAP_H);
         ini.setProperty( AV47Sectio, "LDAP_PRINCIPAL", AV30LDAP_P);
         ini.setProperty( AV47Sectio, "LDAP_USERID", (long)(AV31LDAP_U));
         ini.setProperty( AV47Sectio, "DATE_FMT", AV18DATE_F);
         ini.setProperty( AV47Sectio, "TIME_FMT", AV35TIME_F);
         ini.setProperty( AV47Sectio, "CTOD_FMT", AV19CTOD_F);
         ini.setProperty( AV47Sectio, "YEAR_LIMIT", (long)(AV23YEAR_L));
         ini.setProperty( AV47Sectio, "ESCAPE_FUNCTION", AV21ESCAPE);
         ini.setProperty( AV47Sectio, "KEY_PROMPT", AV32KEY_PR);
         ini.setProperty( AV47Sectio, "KEY_REFRESH", AV33KEY_RE);
         ini.setProperty( AV47Sectio, "FIELD_EXIT", AV22FIELD_);
         ini.setProperty( AV47Sectio, "DECIMAL_POINT", AV34DECIMA);
         // Writes list item k as NameSpacek for k from 1 up to the item count, passing the same
         // 1-based counter to getItemText.
         AV44I = 1;
         while ( AV44I <= ((GXListBox)lstavNamespace.getGXComponent()).getItemCount() )
         {
            AV46Aux = new java.lang.StringBuffer().append("NameSpace").append(GXutil.ltrim( GXutil.rtrim( GXutil.str( (long)(AV44I), 3, 0)))).ToString();
            AV48Auxnam = ((GXListBox)lstavNamespace.getGXComponent()).getItemText(AV44I);
            ini.setProperty( AV47Sectio, AV46Aux, AV48Auxnam);
            AV44I = (short)(AV44I+1);
         }
         // AV44I is now the item count plus one. Keys left over from a longer earlier list are
         // removed from there up to the first missing one. With two items in the list and
         // NameSpace1 to NameSpace4 in the file, keys 1 and 2 are rewritten, 3 and 4 are removed,
         // and the loop stops at 5.
         AV49Aux1 = "" ;
         while ( true )
         {
            AV46Aux = new java.lang.StringBuffer().append("NameSpace").append(GXutil.ltrim( GXutil.rtrim( GXutil.str( (long)(AV44I), 3, 0)))).ToString();
            AV49Aux1 = ini.getProperty( AV47Sectio, AV46Aux, "");
            if ( GXutil.strcmp(GXutil.rtrim( AV49Aux1), "") == 0 )
            {
               break;
            }
            else
            {
               ini.removeProperty( AV47Sectio, AV46Aux);
            }
            AV44I = (short)(AV44I+1);
         }
         // Only this call commits the updated and removed keys to the file.
         ini.save();
      }

      public void nextLoad( )
      {
      }

      /// <summary>
      /// Start routine run by standAlone; since nextLoad is empty, it has no effect.
      /// </summary>
      public void e11V0T2( )
      {
         /* Start Routine */
         nextLoad();
      }

      public override void screen( )
      {
         // Builds the whole form once: a panel the size that getFrmWidth and getFrmHeight report,
         // Save and Exit buttons below a six-page tab control, and one bound control per
         // configuration value. The last argument of each GUIObject wrapper names the AV variable
         // the control is tied to.
         GXPanel1 = new GXPanel(this, 3, 28, 497, 304);
         setIBackground( UIFactory.getColor(15) );
         setIForeground( UIFactory.getColor(6) );
         GXPanel1.refreshFrame() ;
         bttBtn_enter = UIFactory.getGXButton( GXPanel1, "Save", 270, 271, 89, 23, UIFactory.getFont("MS Shell Dlg", 0, 8)) ;
         bttBtn_enter.setTooltip("Save");
         bttBtn_enter.addActionListener(this);
         bttBtn_cancel = UIFactory.getGXButton( GXPanel1, "Exit", 374, 271, 89, 23, UIFactory.getFont("MS Shell Dlg", 0, 8)) ;
         bttBtn_cancel.setTooltip("Exit");
         bttBtn_cancel.addActionListener(this);
         // Unlike Save, the Exit button is created with setFiresEvents(false). actionEventDispatch
         // handles it by calling cleanup instead of running an event routine.
         bttBtn_cancel.setFiresEvents(false);
         tctrltctrl4 = new GXTabControl(this, GXPanel1, 7, 7, 483, 255, UIFactory.getColor(5), UIFactory.getColor(8), 0, 0, 0, false);
         // All six tab pages use the same bounds inside the tab control, so they stack and the
         // selected tab decides which one is shown.
         tpagetpage5 = new GXTabPage(tctrltctrl4, "General", 5, 29, 478, 226, UIFactory.getColor(15), UIFactory.getColor(18), 0, 0);
         // In each combo, the first addItem argument is the value stored in the variable and the
         // file, and the second is the text shown. Choosing "Java Foundation Classes (JFC)", for
         // example, stores JFC in PREFERRED_UI.
         cmbavPreferred_ui = new GUIObjectString( new GXComboBox(tpagetpage5.getGXPanel()), tpagetpage5.getGXPanel() ,192, 23, 250, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV20PREFER") ;
         ((GXComboBox)cmbavPreferred_ui.getGXComponent()).addItem("BEST" ,"Best possible (SWT, WFC, JFC)");
         ((GXComboBox)cmbavPreferred_ui.getGXComponent()).addItem("JFC" ,"Java Foundation Classes (JFC)");
         ((GXComboBox)cmbavPreferred_ui.getGXComponent()).addItem("SWT" ,"Standard Widget Toolkit (SWT)");
         ((GXComboBox)cmbavPreferred_ui.getGXComponent()).addItem("WFC" ,"Windows Foundation Classes (WFC)");
         cmbavPreferred_ui.addFocusListener((IFocusListener)this);
         cmbavPreferred_ui.addItemListener(this);
         cmbavPreferred_ui.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavJfc_lf = new GUIObjectString( new GXComboBox(tpagetpage5.getGXPanel()), tpagetpage5.getGXPanel() ,192, 57, 173, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV27JFC_LF") ;
         ((GXComboBox)cmbavJfc_lf.getGXComponent()).addItem("NATIVE" ,"Platform's native L&F");
         ((GXComboBox)cmbavJfc_lf.getGXComponent()).addItem("CROSS" ,"Cross platform L&F");
         cmbavJfc_lf.addFocusListener((IFocusListener)this);
         cmbavJfc_lf.addItemListener(this);
         cmbavJfc_lf.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         // Byte-valued combo: Yes stores 1 and No stores 0 in AV25MDI_FO. S152 sets 1 when the
         // file has no MDI_FORMS.
         cmbavMdi_forms = new GUIObjectByte( new GXComboBox(tpagetpage5.getGXPanel()), tpagetpage5.getGXPanel() ,192, 91, 47, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV25MDI_FO") ;
         ((GXComboBox)cmbavMdi_forms.getGXComponent()).addItem(new java.lang.Byte((sbyte)(1)) ,"Yes");
         ((GXComboBox)cmbavMdi_forms.getGXComponent()).addItem(new java.lang.Byte((sbyte)(0)) ,"No");
         cmbavMdi_forms.addFocusListener((IFocusListener)this);
         cmbavMdi_forms.addItemListener(this);
         cmbavMdi_forms.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         // Two-digit numeric edit bound to the sbyte AV23YEAR_L. S152 sets 40 when YEAR_LIMIT is
         // missing.
         edtavYear_limit = new GUIObjectByte( new GXEdit(2, "Z9", UIFactory.getFont("Courier New", 0, 9), 192, 125, 24, 21, tpagetpage5.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage5.getGXPanel() ,192, 125, 24, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV23YEAR_L") ;
         ((GXEdit)edtavYear_limit.getGXComponent()).setAlignment(1);
         edtavYear_limit.addFocusListener((IFocusListener)this);
         edtavYear_limit.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavDecimal_point = new GUIObjectString( new GXComboBox(tpagetpage5.getGXPanel()), tpagetpage5.getGXPanel() ,192, 159, 152, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV34DECIMA") ;
         ((GXComboBox)cmbavDecimal_point.getGXComponent()).addItem("L" ,"Language Dependent");
         ((GXComboBox)cmbavDecimal_point.getGXComponent()).addItem("." ,"'.' Point");
         ((GXComboBox)cmbavDecimal_point.getGXComponent()).addItem("," ,"',' Comma");
         cmbavDecimal_point.addFocusListener((IFocusListener)this);
         cmbavDecimal_point.addItemListener(this);
         cmbavDecimal_point.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         // The numbered labels are static captions. Unlike lblRmiport, lblCorbaname and the
         // lblLdap labels, they are not referenced again in this class.
         lbllbl8 = UIFactory.getLabel(tpagetpage5.getGXPanel(), "User interface", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 27, 27, 81, 13) ;
         lbllbl9 = UIFactory.getLabel(tpagetpage5.getGXPanel(), "JFC Look and Feel", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 27, 61, 107, 13) ;
         lbllbl10 = UIFactory.getLabel(tpagetpage5.getGXPanel(), "MDI Application", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 27, 95, 91, 13) ;
         lbllbl12 = UIFactory.getLabel(tpagetpage5.getGXPanel(), "First year of 20th century", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 27, 129, 143, 13) ;
         lbllbl14 = UIFactory.getLabel(tpagetpage5.getGXPanel(), "Decimal Separator", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 26, 163, 105, 13) ;
         tpagetpage16 = new GXTabPage(tctrltctrl4, "Paths/URLs", 5, 29, 478, 226, UIFactory.getColor(15), UIFactory.getColor(18), 0, 0);
         edtavCs_blob_path = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 205, 19, 261, 21, tpagetpage16.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage16.getGXPanel() ,205, 19, 261, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV17CS_BLO") ;
         ((GXEdit)edtavCs_blob_path.getGXComponent()).setAlignment(0);
         edtavCs_blob_path.addFocusListener((IFocusListener)this);
         edtavCs_blob_path.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavHelpurl = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 205, 52, 261, 21, tpagetpage16.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage16.getGXPanel() ,205, 52, 261, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV26HELPUR") ;
         ((GXEdit)edtavHelpurl.getGXComponent()).setAlignment(0);
         edtavHelpurl.addFocusListener((IFocusListener)this);
         edtavHelpurl.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavOrq_client_url = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 205, 85, 261, 21, tpagetpage16.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage16.getGXPanel() ,205, 85, 261, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV36ORQ_CL") ;
         ((GXEdit)edtavOrq_client_url.getGXComponent()).setAlignment(0);
         edtavOrq_client_url.addFocusListener((IFocusListener)this);
         edtavOrq_client_url.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavOrq_server_dir = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 205, 118, 261, 21, tpagetpage16.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage16.getGXPanel() ,205, 118, 261, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV37ORQ_SE") ;
         ((GXEdit)edtavOrq_server_dir.getGXComponent()).setAlignment(0);
         edtavOrq_server_dir.addFocusListener((IFocusListener)this);
         edtavOrq_server_dir.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavWeb_static_dir = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 205, 151, 261, 21, tpagetpage16.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage16.getGXPanel() ,205, 151, 261, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV38WEB_ST") ;
         ((GXEdit)edtavWeb_static_dir.getGXComponent()).setAlignment(0);
         edtavWeb_static_dir.addFocusListener((IFocusListener)this);
         edtavWeb_static_dir.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavHelp_baseurl = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 205, 184, 261, 21, tpagetpage16.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage16.getGXPanel() ,205, 184, 261, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV40HELP_B") ;
         ((GXEdit)edtavHelp_baseurl.getGXComponent()).setAlignment(0);
         edtavHelp_baseurl.addFocusListener((IFocusListener)this);
         edtavHelp_baseurl.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         lbllbl19 = UIFactory.getLabel(tpagetpage16.getGXPanel(), "Blob Path", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 8, 23, 56, 13) ;
         lbllbl18 = UIFactory.getLabel(tpagetpage16.getGXPanel(), "Help Files Base URL", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 8, 56, 118, 13) ;
         lbllbl21 = UIFactory.getLabel(tpagetpage16.getGXPanel(), "On request SSP URL", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 8, 89, 120, 13) ;
         lbllbl23 = UIFactory.getLabel(tpagetpage16.getGXPanel(), "On request SSP server directory", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 8, 122, 183, 13) ;
         lbllbl25 = UIFactory.getLabel(tpagetpage16.getGXPanel(), "SSP base URL", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 8, 155, 85, 13) ;
         lbllbl27 = UIFactory.getLabel(tpagetpage16.getGXPanel(), "WebHelp base URL", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 8, 188, 113, 13) ;
         tpagetpage29 = new GXTabPage(tctrltctrl4, "Namespaces", 5, 29, 478, 226, UIFactory.getColor(15), UIFactory.getColor(18), 0, 0);
         // List bound to AV15NameSp, the selected value that Edit and Remove work on. The single
         // entry added here is cleared by removeAllItems in S112.
         lstavNamespace = new GUIObjectString( new GXListBox(tpagetpage29.getGXPanel()), tpagetpage29.getGXPanel() ,21, 22, 220, 182, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV15NameSp") ;
         ((GXListBox)lstavNamespace.getGXComponent()).addItem("" ,"12345678901234567890");
         lstavNamespace.addFocusListener((IFocusListener)this);
         lstavNamespace.addItemListener(this);
         lstavNamespace.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         // actionEventDispatch maps the Add, Edit and Remove buttons to e14V0T2, e15V0T2 and
         // e16V0T2.
         bttbtt31 = UIFactory.getGXButton( tpagetpage29.getGXPanel(), "&Add", 317, 54, 89, 23, UIFactory.getFont("MS Shell Dlg", 0, 8)) ;
         bttbtt31.setTooltip("Add");
         bttbtt31.addActionListener(this);
         bttbtt32 = UIFactory.getGXButton( tpagetpage29.getGXPanel(), "&Edit", 317, 90, 89, 23, UIFactory.getFont("MS Shell Dlg", 0, 8)) ;
         bttbtt32.setTooltip("Edit");
         bttbtt32.addActionListener(this);
         bttbtt33 = UIFactory.getGXButton( tpagetpage29.getGXPanel(), "Re&move", 317, 126, 89, 23, UIFactory.getFont("MS Shell Dlg", 0, 8)) ;
         bttbtt33.setTooltip("Remove");
         bttbtt33.addActionListener(this);
         tpagetpage34 = new GXTabPage(tctrltctrl4, "Keys/Formats", 5, 29, 478, 226, UIFactory.getColor(15), UIFactory.getColor(18), 0, 0);
         // Portuguese, Spanish and Italian all store DMY, so DATE_FMT records only the order of
         // day, month and year, not which of the three languages was picked.
         cmbavDate_fmt = new GUIObjectString( new GXComboBox(tpagetpage34.getGXPanel()), tpagetpage34.getGXPanel() ,84, 23, 152, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV18DATE_F") ;
         ((GXComboBox)cmbavDate_fmt.getGXComponent()).addItem("MDY" ,"English");
         ((GXComboBox)cmbavDate_fmt.getGXComponent()).addItem("DMY" ,"Portuguese");
         ((GXComboBox)cmbavDate_fmt.getGXComponent()).addItem("DMY" ,"Spanish");
         ((GXComboBox)cmbavDate_fmt.getGXComponent()).addItem("DMY" ,"Italian");
         ((GXComboBox)cmbavDate_fmt.getGXComponent()).addItem("YMD" ,"ANSI (Y/M/D)");
         cmbavDate_fmt.addFocusListener((IFocusListener)this);
         cmbavDate_fmt.addItemListener(this);
         cmbavDate_fmt.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavTime_fmt = new GUIObjectString( new GXComboBox(tpagetpage34.getGXPanel()), tpagetpage34.getGXPanel() ,316, 23, 152, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV35TIME_F") ;
         ((GXComboBox)cmbavTime_fmt.getGXComponent()).addItem("default" ,"Language Dependent");
         ((GXComboBox)cmbavTime_fmt.getGXComponent()).addItem("12" ,"12 hour format");
         ((GXComboBox)cmbavTime_fmt.getGXComponent()).addItem("24" ,"24 hour format");
         cmbavTime_fmt.addFocusListener((IFocusListener)this);
         cmbavTime_fmt.addItemListener(this);
         cmbavTime_fmt.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavCtod_fmt = new GUIObjectString( new GXComboBox(tpagetpage34.getGXPanel()), tpagetpage34.getGXPanel() ,144, 58, 152, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV19CTOD_F") ;
         ((GXComboBox)cmbavCtod_fmt.getGXComponent()).addItem("L" ,"Language Dependent");
         ((GXComboBox)cmbavCtod_fmt.getGXComponent()).addItem("ENG" ,"mm/dd/yy");
         ((GXComboBox)cmbavCtod_fmt.getGXComponent()).addItem("SPA" ,"dd/mm/yy");
         ((GXComboBox)cmbavCtod_fmt.getGXComponent()).addItem("YMD" ,"yy/mm/dd");
         ((GXComboBox)cmbavCtod_fmt.getGXComponent()).addItem("ENG4" ,"mm/dd/yyyy");
         ((GXComboBox)cmbavCtod_fmt.getGXComponent()).addItem("SPA4" ,"dd/mm/yyyy");
         ((GXComboBox)cmbavCtod_fmt.getGXComponent()).addItem("Y4MD" ,"yyyy/mm/dd");
         cmbavCtod_fmt.addFocusListener((IFocusListener)this);
         cmbavCtod_fmt.addItemListener(this);
         cmbavCtod_fmt.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavField_exit = new GUIObjectString( new GXComboBox(tpagetpage34.getGXPanel()), tpagetpage34.getGXPanel() ,79, 114, 349, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV22FIELD_") ;
         ((GXComboBox)cmbavField_exit.getGXComponent()).addItem("Tab" ,"Tab, Shift-Tab");
         ((GXComboBox)cmbavField_exit.getGXComponent()).addItem("TabEnter" ,"Enter, Tab, Shift-Tab");
         ((GXComboBox)cmbavField_exit.getGXComponent()).addItem("Only+" ,"'+' Key, Tab, Shift-Tab");
         ((GXComboBox)cmbavField_exit.getGXComponent()).addItem("Enter" ,"Enter, Down Arrow, Up Arrow, Tab, Shift-Tab");
         ((GXComboBox)cmbavField_exit.getGXComponent()).addItem("+" ,"'+' Key, Down Arrow, Up Arrow, Tab, Shift-Tab");
         ((GXComboBox)cmbavField_exit.getGXComponent()).addItem("last_char" ,"Passing last char");
         cmbavField_exit.addFocusListener((IFocusListener)this);
         cmbavField_exit.addItemListener(this);
         cmbavField_exit.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavEscape_function = new GUIObjectString( new GXComboBox(tpagetpage34.getGXPanel()), tpagetpage34.getGXPanel() ,110, 148, 89, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV21ESCAPE") ;
         ((GXComboBox)cmbavEscape_function.getGXComponent()).addItem("Exit_form" ,"Exit form");
         ((GXComboBox)cmbavEscape_function.getGXComponent()).addItem("None" ,"None");
         cmbavEscape_function.addFocusListener((IFocusListener)this);
         cmbavEscape_function.addItemListener(this);
         cmbavEscape_function.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         // Prompt offers F2 to F12 and Refresh offers F2 to F9, each also with "N" for None. The
         // two choices are independent, so both may name the same key.
         cmbavKey_prompt = new GUIObjectString( new GXComboBox(tpagetpage34.getGXPanel()), tpagetpage34.getGXPanel() ,110, 183, 54, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV32KEY_PR") ;
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("4" ,"F4");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("N" ,"None");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("2" ,"F2");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("3" ,"F3");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("5" ,"F5");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("6" ,"F6");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("7" ,"F7");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("8" ,"F8");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("9" ,"F9");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("10" ,"F10");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("11" ,"F11");
         ((GXComboBox)cmbavKey_prompt.getGXComponent()).addItem("12" ,"F12");
         cmbavKey_prompt.addFocusListener((IFocusListener)this);
         cmbavKey_prompt.addItemListener(this);
         cmbavKey_prompt.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavKey_refresh = new GUIObjectString( new GXComboBox(tpagetpage34.getGXPanel()), tpagetpage34.getGXPanel() ,293, 183, 54, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV33KEY_RE") ;
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("5" ,"F5");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("N" ,"None");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("2" ,"F2");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("3" ,"F3");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("4" ,"F4");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("6" ,"F6");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("7" ,"F7");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("8" ,"F8");
         ((GXComboBox)cmbavKey_refresh.getGXComponent()).addItem("9" ,"F9");
         cmbavKey_refresh.addFocusListener((IFocusListener)this);
         cmbavKey_refresh.addItemListener(this);
         cmbavKey_refresh.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         lbllbl39 = UIFactory.getLabel(tpagetpage34.getGXPanel(), "Date Format", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 10, 27, 70, 13) ;
         lbllbl48 = UIFactory.getLabel(tpagetpage34.getGXPanel(), "Time Format", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 242, 27, 70, 13) ;
         lbllbl41 = UIFactory.getLabel(tpagetpage34.getGXPanel(), "Date Format in CTOD", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 10, 62, 122, 13) ;
         lbllbl37 = UIFactory.getLabel(tpagetpage34.getGXPanel(), "Field Exit", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 10, 118, 53, 13) ;
         lbllbl35 = UIFactory.getLabel(tpagetpage34.getGXPanel(), "Esc key action", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 10, 152, 85, 13) ;
         lbllbl44 = UIFactory.getLabel(tpagetpage34.getGXPanel(), "Prompt Key", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 10, 187, 65, 13) ;
         lbllbl46 = UIFactory.getLabel(tpagetpage34.getGXPanel(), "Refresh Key", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 194, 187, 70, 13) ;
         tpagetpage49 = new GXTabPage(tctrltctrl4, "Multitier", 5, 29, 478, 226, UIFactory.getColor(15), UIFactory.getColor(18), 0, 0);
         edtavLocation = new GUIObjectString( new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 226, 28, 150, 21, tpagetpage49.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage49.getGXPanel() ,226, 28, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV5Locatio") ;
         ((GXEdit)edtavLocation.getGXComponent()).setAlignment(0);
         edtavLocation.addFocusListener((IFocusListener)this);
         edtavLocation.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         // These values are the strings S122 and S132 compare against: SUN_RMI shows the port
         // field, and CORBA or VBROKER shows the server name.
         cmbavServerprotocol = new GUIObjectString( new GXComboBox(tpagetpage49.getGXPanel()), tpagetpage49.getGXPanel() ,226, 60, 124, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV8ServerP") ;
         ((GXComboBox)cmbavServerprotocol.getGXComponent()).addItem("HTTP_STATEFUL" ,"HTTP Stateful");
         ((GXComboBox)cmbavServerprotocol.getGXComponent()).addItem("SUN_RMI" ,"RMI");
         ((GXComboBox)cmbavServerprotocol.getGXComponent()).addItem("DCOM" ,"DCOM");
         ((GXComboBox)cmbavServerprotocol.getGXComponent()).addItem("CORBA" ,"CORBA");
         ((GXComboBox)cmbavServerprotocol.getGXComponent()).addItem("VBROKER" ,"Visibroker");
         ((GXComboBox)cmbavServerprotocol.getGXComponent()).addItem("HTTP_STATELESS" ,"HTTP Stateless");
         cmbavServerprotocol.addFocusListener((IFocusListener)this);
         cmbavServerprotocol.addItemListener(this);
         cmbavServerprotocol.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         // Five-digit numeric edit bound to the int AV6RmiPort; S112 reads RMI_SERVER_PORT with
         // "0" as its default.
         edtavRmiport = new GUIObjectInt( new GXEdit(5, "ZZZZ9", UIFactory.getFont("Courier New", 0, 9), 225, 94, 45, 21, tpagetpage49.getGXPanel(), false, 2, GXTypeConstants.NUMERIC, false, true), tpagetpage49.getGXPanel() ,225, 94, 45, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV6RmiPort") ;
         ((GXEdit)edtavRmiport.getGXComponent()).setAlignment(1);
         edtavRmiport.addFocusListener((IFocusListener)this);
         edtavRmiport.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavCorbaname = new GUIObjectString( new GXEdit(20, "XXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 226, 94, 150, 21, tpagetpage49.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage49.getGXPanel() ,226, 94, 150, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV7CorbaNa") ;
         ((GXEdit)edtavCorbaname.getGXComponent()).setAlignment(0);
         edtavCorbaname.addFocusListener((IFocusListener)this);
         edtavCorbaname.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         lbllbl50 = UIFactory.getLabel(tpagetpage49.getGXPanel(), "Location", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 32, 31, 50, 13) ;
         lbllbl57 = UIFactory.getLabel(tpagetpage49.getGXPanel(), "Server Protocol", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 32, 64, 89, 13) ;
         lblRmiport = UIFactory.getLabel(tpagetpage49.getGXPanel(), "Port for RMI objects", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 32, 98, 115, 13) ;
         lblCorbaname = UIFactory.getLabel(tpagetpage49.getGXPanel(), "CORBA/VisiBroker Server Name", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 33, 100, 183, 13) ;
         tpagetpage58 = new GXTabPage(tctrltctrl4, "LDAP", 5, 29, 478, 226, UIFactory.getColor(15), UIFactory.getColor(18), 0, 0);
         // Checkbox storing 1 when checked and 0 when not. S142 shows the LDAP fields only for 1,
         // and S162 writes the value as LDAP_LOGIN.
         chkavLdap_login = new GUIObjectByte( new GXCheckBox( tpagetpage58.getGXPanel(), "Authenticate using LDAP", new java.lang.Byte((sbyte)(1)), new java.lang.Byte((sbyte)(0))) ,tpagetpage58.getGXPanel() ,21, 23, 164, 15, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 9), true, "AV16LDAP_L") ;
         chkavLdap_login.addFocusListener((IFocusListener)this);
         chkavLdap_login.addItemListener(this);
         chkavLdap_login.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavLdap_auth = new GUIObjectString( new GXEdit(10, "XXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 197, 42, 80, 21, tpagetpage58.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage58.getGXPanel() ,197, 42, 80, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV28LDAP_A") ;
         ((GXEdit)edtavLdap_auth.getGXComponent()).setAlignment(0);
         edtavLdap_auth.addFocusListener((IFocusListener)this);
         edtavLdap_auth.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavLdap_host = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 197, 70, 252, 21, tpagetpage58.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage58.getGXPanel() ,197, 70, 252, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV29LDAP_H") ;
         ((GXEdit)edtavLdap_host.getGXComponent()).setAlignment(0);
         edtavLdap_host.addFocusListener((IFocusListener)this);
         edtavLdap_host.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         edtavLdap_principal = new GUIObjectString( new GXEdit(50, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", UIFactory.getFont("Courier New", 0, 9), 197, 98, 223, 21, tpagetpage58.getGXPanel(), false, 2, GXTypeConstants.CHAR, false, true), tpagetpage58.getGXPanel() ,197, 98, 223, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV30LDAP_P") ;
         ((GXEdit)edtavLdap_principal.getGXComponent()).setAlignment(0);
         edtavLdap_principal.addFocusListener((IFocusListener)this);
         edtavLdap_principal.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         cmbavLdap_userid = new GUIObjectByte( new GXComboBox(tpagetpage58.getGXPanel()), tpagetpage58.getGXPanel() ,197, 126, 47, 21, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Courier New", 0, 9), true, "AV31LDAP_U") ;
         ((GXComboBox)cmbavLdap_userid.getGXComponent()).addItem(new java.lang.Byte((sbyte)(1)) ,"Yes");
         ((GXComboBox)cmbavLdap_userid.getGXComponent()).addItem(new java.lang.Byte((sbyte)(0)) ,"No");
         cmbavLdap_userid.addFocusListener((IFocusListener)this);
         cmbavLdap_userid.addItemListener(this);
         cmbavLdap_userid.getGXComponent().setHelpId("HLP_Wclicfg.htm");
         lblLdapauth = UIFactory.getLabel(tpagetpage58.getGXPanel(), "Authentication method", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 21, 46, 128, 13) ;
         lblLdapurl = UIFactory.getLabel(tpagetpage58.getGXPanel(), "URL", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 21, 74, 26, 13) ;
         lblLdaptemp = UIFactory.getLabel(tpagetpage58.getGXPanel(), "Principal Template", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 21, 98, 106, 13) ;
         lblLdapuserid = UIFactory.getLabel(tpagetpage58.getGXPanel(), "Use user for userid('server')", 0, int.MaxValue, UIFactory.getColor(8), UIFactory.getFont("MS Sans Serif", 1, 8), false, 0, 21, 130, 157, 13) ;
         // Focus runs through the pages in the order the tabs were created, skips the labels, and
         // ends with Save and then Exit.
         focusManager.setControlList(new IFocusableControl[] {
               cmbavPreferred_ui,
               cmbavJfc_lf,
               cmbavMdi_forms,
               edtavYear_limit,
               cmbavDecimal_point,
               edtavCs_blob_path,
               edtavHelpurl,
               edtavOrq_client_url,
               edtavOrq_server_dir,
               edtavWeb_static_dir,
               edtavHelp_baseurl,
               lstavNamespace,
               bttbtt31,
               bttbtt32,
               bttbtt33,
               cmbavDate_fmt,
               cmbavTime_fmt,
               cmbavCtod_fmt,
               cmbavField_exit,
               cmbavEscape_function,
               cmbavKey_prompt,
               cmbavKey_refresh,
               edtavLocation,
               cmbavServerprotocol,
               edtavRmiport,
               edtavCorbaname,
               chkavLdap_login,
               edtavLdap_auth,
               edtavLdap_host,
               edtavLdap_principal,
               cmbavLdap_userid,
               bttBtn_enter,
               bttBtn_cancel
         });
      }

      public override void setFocusFirst( )
      {
         // Initial focus goes to the Preferred UI combo, the first entry of the focus list.
         setFocus((IFocusableControl)cmbavPreferred_ui, true);
      }

      public override void reloadDynamicLists( int id )
      {
      }

      /// <summary>
      /// Pushes the 28 bound variables into their controls. For the namespace list, only the
      /// selected value is set; its items are managed by S112 and the Add, Edit and Remove events.
      /// </summary>
      public override void VariablesToControls( )
      {
         cmbavPreferred_ui.setValue( AV20PREFER );
         cmbavJfc_lf.setValue( AV27JFC_LF );
         cmbavMdi_forms.setValue( (long)(AV25MDI_FO) );
         edtavYear_limit.setValue( (long)(AV23YEAR_L) );
         cmbavDecimal_point.setValue( AV34DECIMA );
         edtavHelpurl.setValue( AV26HELPUR );
         edtavCs_blob_path.setValue( AV17CS_BLO );
         edtavOrq_server_dir.setValue( AV37ORQ_SE );
         edtavWeb_static_dir.setValue( AV38WEB_ST );
         edtavHelp_baseurl.setValue( AV40HELP_B );
         edtavOrq_client_url.setValue( AV36ORQ_CL );
         lstavNamespace.setValue( AV15NameSp );
         cmbavEscape_function.setValue( AV21ESCAPE );
         cmbavField_exit.setValue( AV22FIELD_ );
         cmbavDate_fmt.setValue( AV18DATE_F );
         cmbavCtod_fmt.setValue( AV19CTOD_F );
         cmbavKey_prompt.setValue( AV32KEY_PR );
         cmbavKey_refresh.setValue( AV33KEY_RE );
         cmbavTime_fmt.setValue( AV35TIME_F );
         edtavLocation.setValue( AV5Locatio );
         edtavRmiport.setValue( (long)(AV6RmiPort) );
         edtavCorbaname.setValue( AV7CorbaNa );
         cmbavServerprotocol.setValue( AV8ServerP );
         chkavLdap_login.setValue( (long)(AV16LDAP_L) );
         edtavLdap_auth.setValue( AV28LDAP_A );
         edtavLdap_host.setValue( AV29LDAP_H );
         edtavLdap_principal.setValue( AV30LDAP_P );
         cmbavLdap_userid.setValue( (long)(AV31LDAP_U) );
      }

      public override void ControlsToVariables( )
      {
         // Reverse of VariablesToControls over the same 28 controls. Each event routine from
         // e12V0T2 to e21V0T2 runs it, through eventNoLevelContext or eventLevelContext, before it
         // reads any AV value.
         AV20PREFER = cmbavPreferred_ui.getValue();
         AV27JFC_LF = cmbavJfc_lf.getValue();
         AV25MDI_FO = cmbavMdi_forms.getValue();
         AV23YEAR_L = edtavYear_limit.getValue();
         AV34DECIMA = cmbavDecimal_point.getValue();
         AV26HELPUR = edtavHelpurl.getValue();
         AV17CS_BLO = edtavCs_blob_path.getValue();
         AV37ORQ_SE = edtavOrq_server_dir.getValue();
         AV38WEB_ST = edtavWeb_static_dir.getValue();
         AV40HELP_B = edtavHelp_baseurl.getValue();
         AV36ORQ_CL = edtavOrq_client_url.getValue();
         AV15NameSp = lstavNamespace.getValue();
         AV21ESCAPE = cmbavEscape_function.getValue();
         AV22FIELD_ = cmbavField_exit.getValue();
         AV18DATE_F = cmbavDate_fmt.getValue();
         AV19CTOD_F = cmbavCtod_fmt.getValue();
         AV32KEY_PR = cmbavKey_prompt.getValue();
         AV33KEY_RE = cmbavKey_refresh.getValue();
         AV35TIME_F = cmbavTime_fmt.getValue();
         AV5Locatio = edtavLocation.getValue();
         AV6RmiPort = edtavRmiport.getValue();
         AV7CorbaNa = edtavCorbaname.getValue();
         AV8ServerP = cmbavServerprotocol.getValue();
         AV16LDAP_L = chkavLdap_login.getValue();
         AV28LDAP_A = edtavLdap_auth.getValue();
         AV29LDAP_H = edtavLdap_host.getValue();
         AV30LDAP_P = edtavLdap_principal.getValue();
         AV31LDAP_U = cmbavLdap_userid.getValue();
      }

      public void eventNoLevelContext( )
      {
         ControlsToVariables();
      }

      public override void eventLevelContext( )
      {
         ControlsToVariables();
      }

      public void eventLevelResetContext( )
      {
      }

      public void reloadGridRow( )
      {
      }

      public override void actionEventDispatch( object eventSource )
      {
         // The Exit button cleans up only when canCleanup allows it. The other buttons run their
         // event routines: Save saves, and Add, Edit and Remove work on the namespace list. A
         // source that matches none of them is ignored.
         if ( bttBtn_cancel.isEventSource(eventSource) ) {
            if ( canCleanup() ) {
               cleanup();
            }
         } else if ( bttBtn_enter.isEventSource(eventSource) ) {
            e21V0T2 ();
         } else if ( bttbtt31.isEventSource(eventSource) ) {
            e14V0T2 ();
         } else if ( bttbtt32.isEventSource(eventSource) ) {
            e15V0T2 ();
         } else if ( bttbtt33.isEventSource(eventSource) ) {
            e16V0T2 ();
         }
      }

      public override void setCurrentGXCursor( object eventSource )
      {
         // Finds the source among the bound controls and moves the form's cursor to it; a source
         // that matches none of them changes nothing.
         if ( cmbavPreferred_ui.isEventSource(eventSource) ) {
            setGXCursor( cmbavPreferred_ui.getGXCursor() );
         } else if ( cmbavJfc_lf.isEventSource(eventSource) ) {
            setGXCursor( cmbavJfc_lf.getGXCursor() );
         } else if ( cmbavMdi_forms.isEventSource(eventSource) ) {
            setGXCursor( cmbavMdi_forms.getGXCursor() );
         } else if ( edtavYear_limit.isEventSource(eventSource) ) {
            setGXCursor( edtavYear_limit.getGXCursor() );
         } else if ( cmbavDecimal_point.isEventSource(eventSource) ) {
            setGXCursor( cmbavDecimal_point.getGXCursor() );
         } else if ( edtavHelpurl.isEventSource(eventSource) ) {
            setGXCursor( edtavHelpurl.getGXCursor() );
         } else if ( edtavCs_blob_path.isEventSource(eventSource) ) {
            setGXCursor( edtavCs_blob_path.getGXCursor() );
         } else if ( edtavOrq_server_dir.isEventSource(eventSource) ) {
            setGXCursor( edtavOrq_server_dir.getGXCursor() );
         } else if ( edtavWeb_static_dir.isEventSource(eventSource) ) {
            setGXCursor( edtavWeb_static_dir.getGXCursor() );
         } else if ( edtavHelp_baseurl.isEventSource(eventSource) ) {
            setGXCursor( edtavHelp_baseurl.getGXCursor() );
         } else if ( edtavOrq_client_url.isEventSource(eventSource) ) {
            setGXCursor( edtavOrq_client_url.getGXCursor() );
         } else if ( lstavNamespace.isEventSource(eventSource) ) {
            setGXCursor( lstavNamespace.getGXCursor() );
         } else if ( cmbavEscape_function.isEventSource(eventSource) ) {
            setGXCursor( cmbavEscape_function.getGXCursor() );
         } else if ( cmbavField_exit.isEventSource(eventSource) ) {
            setGXCursor( cmbavField_exit.getGXCursor() );
         } else if ( cmbavDate_fmt.isEventSource(eventSource) ) {
            setGXCursor( cmbavDate_fmt.getGXCursor() );
         } else if ( cmbavCtod_fmt.isEventSource(eventSource) ) {
            setGXCursor( cmbavCtod_fmt.getGXCursor() );
         } else if ( cmbavKey_prompt.isEventSource(eventSource) ) {
            setGXCursor( cmbavKey_prompt.getGXCursor() );
         } else if ( cmbavKey_refresh.isEventSource(eventSource) ) {
            setGXCursor( cmbavKey_refresh.getGXCursor() );
         } else if ( cmbavTime_fmt.isEventSource(eventSource) ) {
            setGXCursor( cmbavTime_fmt.getGXCursor() );
         } else if ( edtavLocation.isEventSource(eventSource) ) {
            setGXCursor( edtavLocation.getGXCursor() );
         } else if ( edtavRmiport.isEventSource(eventSource) ) {
            setGXCursor( edtavRmiport.getGXCursor() );
         } else if ( edtavCorbaname.isEventSource(eventSource) ) {
            setGXCursor( edtavCorbaname.getGXCursor() );
         } else if ( cmbavServerprotocol.isEventSource(eventSource) ) {
            setGXCursor( cmbavServerprotocol.getGXCursor() );
         } else if ( chkavLdap_login.isEventSource(eventSource) ) {
            setGXCursor( chkavLdap_login.getGXCursor() );
         } else if ( edtavLdap_auth.isEventSource(eventSource) ) {
            setGXCursor( edtavLdap_auth.getGXCursor() );
         } else if ( edtavLdap_host.isEventSource(eventSource) ) {
            setGXCursor( edtavLdap_host.getGXCursor() );
         } else if ( edtavLdap_principal.isEventSource(eventSource) ) {
            setGXCursor( edtavLdap_principal.getGXCursor() );
         } else if ( cmbavLdap_userid.isEventSource(eventSource) ) {
            setGXCursor( cmbavLdap_userid.getGXCursor() );
         }
      }

      public override void gotFocusEventDispatch( object eventSource )
      {
      }

      public override void focusEventDispatch( object eventSource )
      {
      }

      public override void updateAttributes( object eventSource )
      {
         // Copies only the control that raised the event into its variable, a one-field form of
         // ControlsToVariables.
         if ( cmbavPreferred_ui.isEventSource(eventSource) ) {
            AV20PREFER = cmbavPreferred_ui.getValue();
         } else if ( cmbavJfc_lf.isEventSource(eventSource) ) {
            AV27JFC_LF = cmbavJfc_lf.getValue();
         } else if ( cmbavMdi_forms.isEventSource(eventSource) ) {
            AV25MDI_FO = cmbavMdi_forms.getValue();
         } else if ( edtavYear_limit.isEventSource(eventSource) ) {
            AV23YEAR_L = edtavYear_limit.getValue();
         } else if ( cmbavDecimal_point.isEventSource(eventSource) ) {
            AV34DECIMA = cmbavDecimal_point.getValue();
         } else if ( edtavHelpurl.isEventSource(eventSource) ) {
            AV26HELPUR = edtavHelpurl.getValue();
         } else if ( edtavCs_blob_path.isEventSource(eventSource) ) {
            AV17CS_BLO = edtavCs_blob_path.getValue();
         } else if ( edtavOrq_server_dir.isEventSource(eventSource) ) {
            AV37ORQ_SE = edtavOrq_server_dir.getValue();
         } else if ( edtavWeb_static_dir.isEventSource(eventSource) ) {
            AV38WEB_ST = edtavWeb_static_dir.getValue();
         } else if ( edtavHelp_baseurl.isEventSource(eventSource) ) {
            AV40HELP_B = edtavHelp_baseurl.getValue();
         } else if ( edtavOrq_client_url.isEventSource(eventSource) ) {
            AV36ORQ_CL = edtavOrq_client_url.getValue();
         } else if ( lstavNamespace.isEventSource(eventSource) ) {
            AV15NameSp = lstavNamespace.getValue();
         } else if ( cmbavEscape_function.isEventSource(eventSource) ) {
            AV21ESCAPE = cmbavEscape_function.getValue();
         } else if ( cmbavField_exit.isEventSource(eventSource) ) {
            AV22FIELD_ = cmbavField_exit.getValue();
         } else if ( cmbavDate_fmt.isEventSource(eventSource) ) {
            AV18DATE_F = cmbavDate_fmt.getValue();
         } else if ( cmbavCtod_fmt.isEventSource(eventSource) ) {
            AV19CTOD_F = cmbavCtod_fmt.getValue();
         } else if ( cmbavKey_prompt.isEventSource(eventSource) ) {
            AV32KEY_PR = cmbavKey_prompt.getValue();
         } else if ( cmbavKey_refresh.isEventSource(eventSource) ) {
            AV33KEY_RE = cmbavKey_refresh.getValue();
         } else if ( cmbavTime_fmt.isEventSource(eventSource) ) {
            AV35TIME_F = cmbavTime_fmt.getValue();
         } else if ( edtavLocation.isEventSource(eventSource) ) {
            AV5Locatio = edtavLocation.getValue();
         } else if ( edtavRmiport.isEventSource(eventSource) ) {
            AV6RmiPort = edtavRmiport.getValue();
         } else if ( edtavCorbaname.isEventSource(eventSource) ) {
            AV7CorbaNa = edtavCorbaname.getValue();
         } else if ( cmbavServerprotocol.isEventSource(eventSource) ) {
            AV8ServerP = cmbavServerprotocol.getValue();
         } else if ( chkavLdap_login.isEventSource(eventSource) ) {
            AV16LDAP_L = chkavLdap_login.getValue();
         } else if ( edtavLdap_auth.isEventSource(eventSource) ) {
            AV28LDAP_A = edtavLdap_auth.getValue();
         } else if ( edtavLdap_host.isEventSource(eventSource) ) {
            AV29LDAP_H = edtavLdap_host.getValue();
         } else if ( edtavLdap_principal.isEventSource(eventSource) ) {
            AV30LDAP_P = edtavLdap_principal.getValue();
         } else if ( cmbavLdap_userid.isEventSource(eventSource) ) {
            AV31LDAP_U = cmbavLdap_userid.getValue();
         }
      }

      public override void itemEventDispatch( object eventSource )
      {
         // Only the protocol combo and the LDAP checkbox run routines on an item change. The other
         // controls given item listeners in screen() have no branch here.
         if ( cmbavServerprotocol.isEventSource(eventSource) ) {
            e13V0T2 ();
         } else if ( chkavLdap_login.isEventSource(eventSource) ) {
            e20V0T2 ();
         }
      }

      public override void mouseEventDispatch( object eventSource , int modifier )
      {
      }

      public override bool keyEventDispatch( object eventSource , int keyCode )
      {
         // When triggerEventEnter reports the Enter trigger, the configuration is saved and the
         // key is reported as handled; any other key returns false.
         if (triggerEventEnter(eventSource, keyCode)){
            e21V0T2 ();
            return true;
         }
         return false;
      }

      public override bool contextItemDispatch( object eventSource , string action )
      {
         return false;
      }

      public static object refClasses( )
      {
         GXutil.refClasses(java.lang.Class.FromType(typeof(wclicfg)));
         return new GXcfg();
      }

      public override bool menuActionPerformed( string action )
      {
         // Maps the three file-menu action ids to Save, Open and Save As, and reports each as
         // handled; any other id returns false.
         if ( GXutil.strcmp(action, "id_save_cfg_file") == 0 ) {
            e17V0T2 ();
            return true;
         } else if ( GXutil.strcmp(action, "id_open_cfg_file") == 0 ) {
            e18V0T2 ();
            return true;
         } else if ( GXutil.strcmp(action, "id_save_as") == 0 ) {
            e19V0T2 ();
            return true;
         }
         else
         {
            return false;
         }
      }

      public override IGXButton getCancelButton( )
      {
         return bttBtn_cancel;
      }

      public void refreshArray( string array )
      {
      }

      public void refreshSDT( string name )
      {
      }

      public override void cleanup( )
      {
         // A call made after cleanedUp is set returns at once, and exitExecuted makes GXExit run
         // at most once. The final file name, which Open or Save As may have changed, is written
         // into the caller's aP0[0] before the base and Application cleanup run.
         if ( cleanedUp )
         {
            return ;
         }
         if ( ! exitExecuted )
         {
            exitExecuted = true;
            GXExit();
         }
         aP0[0] = AV11IniFil;
         base.cleanup();
         Application.cleanup( context, this, remoteHandle );
      }

      public override void initialize( )
      {
         // Resets every variable to empty or zero and allocates the one-element arrays used as
         // by-reference arguments. AV47Sectio stays empty until S112 sets it.
         AV45FrmCap = "";
         returnInSub = false;
         AV41AuxNS = "";
         AV15NameSp = "";
         GXv_char1 = new string [1] ;
         AV46Aux = "";
         AV50NewIni = "";
         GXv_char2 = new string [1] ;
         AV47Sectio = "";
         AV5Locatio = "";
         AV8ServerP = "";
         AV6RmiPort = 0;
         AV7CorbaNa = "";
         AV25MDI_FO = 0;
         AV17CS_BLO = "";
         AV26HELPUR = "";
         AV36ORQ_CL = "";
         AV37ORQ_SE = "";
         AV38WEB_ST = "";
         AV40HELP_B = "";
         AV27JFC_LF = "";
         AV20PREFER = "";
         AV16LDAP_L = 0;
         AV28LDAP_A = "";
         AV29LDAP_H = "";
         AV30LDAP_P = "";
         AV31LDAP_U = 0;
         AV18DATE_F = "";
         AV35TIME_F = "";
         AV19CTOD_F = "";
         AV23YEAR_L = 0;
         AV21ESCAPE = "";
         AV32KEY_PR = "";
         AV33KEY_RE = "";
         AV22FIELD_ = "";
         AV34DECIMA = "";
         AV44I = 0;
         AV42Rmi = 0;
         AV43Corba = 0;
         AV24DMENU_ = 0;
         GXt_char3 = "";
         AV48Auxnam = "";
         AV49Aux1 = "";
         reloadDynamicLists(0) ;
         Gx_err = 0;
      }

      /// <summary>
      /// Byte-sized values bound to GUIObjectByte controls, plus AV42Rmi and AV43Corba, which hold
      /// the 0 or 1 passed to setVisible.
      /// </summary>
      public sbyte AV25MDI_FO ;
      public sbyte AV16LDAP_L ;
      public sbyte AV31LDAP_U ;
      public sbyte AV23YEAR_L ;
      public sbyte AV42Rmi ;
      public sbyte AV43Corba ;
      public sbyte AV24DMENU_ ;
      public short AV44I ;
      public short Gx_err ;
      /// <summary>
      /// Bound to the five-digit RMI port edit; S112 fills it from RMI_SERVER_PORT, and S162 writes
      /// it back through the long overload.
      /// </summary>
      public int AV6RmiPort ;
      /// <summary>
      /// Name of the configuration file in use. S112, S152 and S162 read it. Open, Save As and the
      /// wnamespa calls may change it, and cleanup returns it through aP0.
      /// </summary>
      public string AV11IniFil ;
      public string AV45FrmCap ;
      public string AV41AuxNS ;
      public string AV15NameSp ;
      /// <summary>
      /// GXv_char1 and GXv_char2 are one-element arrays used as in-out arguments for wnamespa,
      /// getpath and the file dialogs; their roles swap between e14V0T2 and e15V0T2.
      /// </summary>
      public string[] GXv_char1 ;
      public string AV46Aux ;
      public string AV50NewIni ;
      public string[] GXv_char2 ;
      /// <summary>
      /// Section name used in every IniFile read and write; S112 sets it to "Client".
      /// </summary>
      public string AV47Sectio ;
      public string AV5Locatio ;
      public string AV8ServerP ;
      public string AV7CorbaNa ;
      public string AV17CS_BLO ;
      public string AV26HELPUR ;
      public string AV36ORQ_CL ;
      public string AV37ORQ_SE ;
      public string AV38WEB_ST ;
      public string AV40HELP_B ;
      public string AV27JFC_LF ;
      public string AV20PREFER ;
      public string AV28LDAP_A ;
      public string AV29LDAP_H ;
      public string AV30LDAP_P ;
      public string AV18DATE_F ;
      public string AV35TIME_F ;
      public string AV19CTOD_F ;
      public string AV21ESCAPE ;
      public string AV32KEY_PR ;
      public string AV33KEY_RE ;
      public string AV22FIELD_ ;
      public string AV34DECIMA ;
      public string GXt_char3 ;
      public string AV48Auxnam ;
      public string AV49Aux1 ;
      /// <summary>
      /// Checked after each routine call in the event methods, so a true value ends the rest of
      /// that event; initialize sets it to false.
      /// </summary>
      public bool returnInSub ;
      /// <summary>
      /// The caller's array from execute; cleanup writes the final file name into element 0.
      /// </summary>
      public string[] aP0 ;
      public GXPanel GXPanel1 ;
      public IGXButton bttBtn_enter ;
      public IGXButton bttBtn_cancel ;
      public GXTabControl tctrltctrl4 ;
      public GXTabPage tpagetpage5 ;
      public GUIObjectString cmbavPreferred_ui ;
      public GUIObjectString cmbavJfc_lf ;
      public GUIObjectByte cmbavMdi_forms ;
      public GUIObjectByte edtavYear_limit ;
      public GUIObjectString cmbavDecimal_point ;
      public ILabel lbllbl8 ;
      public ILabel lbllbl9 ;
      public ILabel lbllbl10 ;
      public ILabel lbllbl12 ;
      public ILabel lbllbl14 ;
      public GXTabPage tpagetpage16 ;
      public GUIObjectString edtavCs_blob_path ;
      public GUIObjectString edtavHelpurl ;
      public GUIObjectString edtavOrq_client_url ;
      public GUIObjectString edtavOrq_server_dir ;
      public GUIObjectString edtavWeb_static_dir ;
      public GUIObjectString edtavHelp_baseurl ;
      public ILabel lbllbl19 ;
      public ILabel lbllbl18 ;
      public ILabel lbllbl21 ;
      public ILabel lbllbl23 ;
      public ILabel lbllbl25 ;
      public ILabel lbllbl27 ;
      public GXTabPage tpagetpage29 ;
      public GUIObjectString lstavNamespace ;
      public IGXButton bttbtt31 ;
      public IGXButton bttbtt32 ;
      public IGXButton bttbtt33 ;
      public GXTabPage tpagetpage34 ;
      public GUIObjectString cmbavDate_fmt ;
      public GUIObjectString cmbavTime_fmt ;
      public GUIObjectString cmbavCtod_fmt ;
      public GUIObjectString cmbavField_exit ;
      public GUIObjectString cmbavEscape_function ;
      public GUIObjectString cmbavKey_prompt ;
      public GUIObjectString cmbavKey_refresh ;
      public ILabel lbllbl39 ;
      public ILabel lbllbl48 ;
      public ILabel lbllbl41 ;
      public ILabel lbllbl37 ;
      public ILabel lbllbl35 ;
      public ILabel lbllbl44 ;
      public ILabel lbllbl46 ;
      public GXTabPage tpagetpage49 ;
      public GUIObjectString edtavLocation ;
      public GUIObjectString cmbavServerprotocol ;
      public GUIObjectInt edtavRmiport ;
      public GUIObjectString edtavCorbaname ;
      public ILabel lbllbl50 ;
      public ILabel lbllbl57 ;
      public ILabel lblRmiport ;
      public ILabel lblCorbaname ;
      public GXTabPage tpagetpage58 ;
      public GUIObjectByte chkavLdap_login ;
      public GUIObjectString edtavLdap_auth ;
      public GUIObjectString edtavLdap_host ;
      public GUIObjectString edtavLdap_principal ;
      public GUIObjectByte cmbavLdap_userid ;
      public ILabel lblLdapauth ;
      public ILabel lblLdapurl ;
      public ILabel lblLdaptemp ;
      public ILabel lblLdapuserid ;
   }
}
