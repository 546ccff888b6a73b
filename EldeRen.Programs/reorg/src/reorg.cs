/*
 * Upgrades a SQL Server schema in place by adding nullable columns to several tables with ALTER
 * TABLE and renaming two columns through the sp_rename stored procedure. Each Reorganize method
 * builds a command on the default data store, runs it and, for the ALTER statements, drops it.
 * They all write the shared scmdbuf and RGZ fields, so one instance must run them one at a time.
 * execute calls initialize, then runs ExecuteReorganization only when PreviousCheck returns true.
 * FirstActions runs a check whose nonzero status ends the whole process.
 */
using System;
using System.Data;
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Reorg;
using EldeRen.XML;
using EldeRen.Search;
using EldeRen.Encryption;
using EldeRen.Http.Server;
using EldeRen.Http.Client;
using EldeRen.Webservice;
using EldeRen.Mail;
using EldeRen.Secure;
using EldeRen.Management;
using EldeRen.Utils;
using EldeRen.Data;
using EldeRen.Data.ADO;
using EldeRen.Data.NTier;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace EldeRen.Programs {
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Status receives the result code of the gxrtctls check in FirstActions; zero lets the run
      /// continue and any other value stops the process.
      /// </summary>
      protected short Status;
      protected short ErrCode;
      protected int calanCount ;
      protected int capedCount ;
      protected int cbxlanCount ;
      protected int dempCount ;
      protected int dcliCount ;
      protected int dforCount ;
      protected int dusrCount ;
      protected int fnatCount ;
      protected int mgrCount ;
      protected int mproCount ;
      protected int mumCount ;
      protected int rdocCount ;
      protected int rfatCount ;
      protected int rpagCount ;
      protected int rtitCount ;
      protected int lfgiaCount ;
      protected int lflanCount ;
      protected int pdvCFGCount ;
      protected int mestPPCount ;
      protected int gpPolPCount ;
      protected int mGradeCount ;
      protected int gpTanCount ;
      protected int gpLanCount ;
      protected int gpLanLRCount ;
      protected int gpLanLTCount ;
      protected int gpLanLMCount ;
      protected int capedPCount ;
      protected int fnotaCount ;
      protected int mloteCount ;
      protected int destCount ;
      protected int tabtmpCount ;
      protected int gpLanLCCount ;
      protected int mkarCount ;
      protected int MICROdocCount ;
      protected int mkarPPCount ;
      protected int fnotaCCount ;
      protected int fnotaPCount ;
      protected int fnotaPPCount ;
      protected int gpLanLDCount ;
      protected int gpLanLACount ;
      protected int lflanProCount ;
      protected int dcliFrotaCount ;
      protected int MDFeCount ;
      protected int MDFeIDFCount ;
      protected int MDFeMRVPCount ;
      /// <summary>
      /// scmdbuf holds the SQL text of the statement being built and RGZ the command built from it;
      /// every Reorganize method overwrites both.
      /// </summary>
      protected string scmdbuf ;
      protected string sSchemaVar ;
      protected string sTableName ;
      protected string sMySchemaName ;
      protected string sMyColumnName ;
      protected bool nsSchemaVar ;
      protected bool ntablename ;
      protected bool nschemaname ;
      protected bool ncolumnname ;
      protected string tablename ;
      protected string schemaname ;
      protected string columnname ;
      /// <summary>
      /// dsDefault is the "Default" data store looked up by both constructors; every command here
      /// runs on its Db connection.
      /// </summary>
      protected IGxDataStore dsDefault ;
      protected GxCommand RGZ;
      protected IDataStoreProvider pr_default ;
      protected int[] P00012_AcalanCount ;
      protected int[] P00023_AcapedCount ;
      protected int[] P00034_AcbxlanCount ;
      protected int[] P00045_AdempCount ;
      protected int[] P00056_AdcliCount ;
      protected int[] P00067_AdforCount ;
      protected int[] P00078_AdusrCount ;
      protected int[] P00089_AfnatCount ;
      protected int[] P000910_AmgrCount ;
      protected int[] P000A11_AmproCount ;
      protected int[] P000B12_AmumCount ;
      protected int[] P000C13_ArdocCount ;
      protected int[] P000D14_ArfatCount ;
      protected int[] P000E15_ArpagCount ;
      protected int[] P000F16_ArtitCount ;
      protected int[] P000G17_AlfgiaCount ;
      protected int[] P000H18_AlflanCount ;
      protected int[] P000I19_ApdvCFGCount ;
      protected int[] P000J20_AmestPPCount ;
      protected int[] P000K21_AgpPolPCount ;
      protected int[] P000L22_AmGradeCount ;
      protected int[] P000M23_AgpTanCount ;
      protected int[] P000N24_AgpLanCount ;
      protected int[] P000O25_AgpLanLRCount ;
      protected int[] P000P26_AgpLanLTCount ;
      protected int[] P000Q27_AgpLanLMCount ;
      protected int[] P000R28_AcapedPCount ;
      protected int[] P000S29_AfnotaCount ;
      protected int[] P000T30_AmloteCount ;
      protected int[] P000U31_AdestCount ;
      protected int[] P000V32_AtabtmpCount ;
      protected int[] P000W33_AgpLanLCCount ;
      protected int[] P000X34_AmkarCount ;
      protected int[] P000Y35_AMICROdocCount ;
      protected int[] P000Z36_AmkarPPCount ;
      protected int[] P001037_AfnotaCCount ;
      protected int[] P001138_AfnotaPCount ;
      protected int[] P001239_AfnotaPPCount ;
      protected int[] P001340_AgpLanLDCount ;
      protected int[] P001441_AgpLanLACount ;
      protected int[] P001542_AlflanProCount ;
      protected int[] P001643_AdcliFrotaCount ;
      protected int[] P001744_AMDFeCount ;
      protected int[] P001845_AMDFeIDFCount ;
      protected int[] P001946_AMDFeMRVPCount ;
      protected string[] P001A47_AsSchemaVar ;
      protected bool[] P001A47_nsSchemaVar ;
      protected string[] P001B48_AsSchemaVar ;
      protected bool[] P001B48_nsSchemaVar ;
      protected string[] P001C49_Atablename ;
      protected bool[] P001C49_ntablename ;
      protected string[] P001C49_Aschemaname ;
      protected bool[] P001C49_nschemaname ;
      protected string[] P001D50_Atablename ;
      protected bool[] P001D50_ntablename ;
      protected string[] P001D50_Aschemaname ;
      protected bool[] P001D50_nschemaname ;
      protected string[] P001D50_Acolumnname ;
      protected bool[] P001D50_ncolumnname ;

      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores before asking for
      /// "Default", then marks itself as the main program.
      /// </summary>
      public reorg( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded use: shares the caller's context, which must already hold a "Default" data store,
      /// and sets IsMain to false.
      /// </summary>
      public reorg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// release has an empty body, so callers can invoke it without effect.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// initialize runs before executePrivate, so whatever it prepares is in place before any
      /// check or statement.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         // When PreviousCheck returns false nothing is altered and execute returns normally.
         if ( PreviousCheck() )
         {
            ExecuteReorganization();
         }
      }

      private void FirstActions( )
      {
         Status = 0;
         // Status is set to 0, then overwritten through the out parameter with the check's result.
         new gxrtctls(context ).execute( out  Status) ;
         if ( Status != 0 )
         {
            // With no reader attached the failure message is not shown, but the exit below still
            // happens.
            if ( _ReorgReader != null )
            {
               _ReorgReader.NotifyMessage("Reorganization error. See previous messages.", null);
            }
            // Environment.Exit ends the whole process with code 1, not just this call, so a
            // program embedding this class through the context constructor ends too.
            System.Environment.Exit(1);
         }
      }

      public void Reorganizecalan( )
      {
         // Every new column is declared NULL, so rows already in calan take NULL in each new
         // column and no default value is needed.
         scmdbuf = " ALTER TABLE [calan] ADD [calpar99] varchar(200) NULL , [calpar98] datetime NULL , [calpar97] money NULL , [calpar96] money NULL , [calpar95] decimal( 14, 4) NULL , [calpar94] int NULL , [calpar93] decimal( 14) NULL , [calpar92] smallint NULL , [calpar91] smallint NULL , [calPar90] decimal( 10) NULL  ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0,true,false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         // Drop releases the executed command; the next method assigns a fresh command to RGZ.
         RGZ.Drop();
      }

      public void Reorganizecaped( )
      {
         // Square brackets quote each identifier, so names are sent exactly as written, such as
         // the mixed-case caPpar103 beside cappar99.
         scmdbuf = " ALTER TABLE [caped] ADD [caPpar103] varchar(60) NULL , [capPar100] decimal( 15, 4) NULL , [cappar99] varchar(200) NULL , [cappar98] datetime NULL , [cappar97] datetime NULL , [cappar96] money NULL , [cappar95] money NULL , [cappar94] decimal( 14, 4) NULL , [cappar93] decimal( 14) NULL , [cappar92] decimal( 10) NULL , [cappar91] smallint NULL , [cappar90] smallint NULL , [caPpar102] varchar(100) NULL , [caPpar101] varchar(1000) NULL  ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0,true,false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      public void Reorganizecbxlan( )
      {
         // Type sizes are fixed here: decimal( 15) for cbxNSU stores whole numbers of up to 15
         // digits, while decimal( 14, 4) keeps 4 of its 14 digits after the point.
         scmdbuf = " ALTER TABLE [cbxlan] ADD [cbxNSU] decimal( 15) NULL , [cbxPar99] decimal( 14, 4) NULL , [cbxPar98] decimal( 14, 4) NULL , [cbxPar97] varchar(40) NULL , [cbxPar96] datetime NULL , [cbxPar95] money NULL , [cbxPar94] money NULL , [cbxPar93] decimal( 10) NULL , [cbxPar92] int NULL , [cbxPar91] smallint NULL , [cbxPar90] smallint NULL , [cbxBancoConta] int NULL , [cbxBanco] smallint NULL  ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0,true,false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      public void Reorganizedemp( )
      {
         // One statement adds thirty columns to demp, including the VARBINARY(MAX) dempCertificado
         // with no length limit; they are added before the renames below.
         scmdbuf = " ALTER TABLE [demp] ADD [dempPar109] decimal( 10) NULL , [dempPar108] smallint NULL , [dempPar107] datetime NULL , [dempPar106] datetime NULL , [dempPar105] decimal( 14, 4) NULL , [dempPar104] decimal( 15, 4) NULL , [dempPar103] decimal( 14) NULL , [dempPar102] char(10) NULL , [dempPar101] char(3) NULL , [dempPar100] char(3) NULL , [dempSPEDincInventario] smallint NULL , [dempSPEDinc5929] smallint NULL , [DempNSUEntrada] decimal( 15) NULL , [DempNSUSaida] decimal( 15) NULL , [DempCertificadoValidade] datetime NULL , [dempCertificado] VARBINARY(MAX) NULL , [dempRescisaoCaixa] smallint NULL , [dempPar99] varchar(100) NULL , [dempPar98] decimal( 10) NULL , [dempPar97] char(3) NULL , [dempPar96] char(3) NULL , [dempPar95] smallint NULL , [dempPar94] smallint NULL , [dempPar93] smallint NULL , [dempPar92] smallint NULL , [dempPar91] smallint NULL , [dempPar90] smallint NULL , [dempCTeVersao] smallint NULL , [dempCTeTipoAmb] char(1) NULL , [dempCTeSerie] char(3) NULL  ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0,true,false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // sp_rename is invoked as a stored procedure with named parameters: @objname qualifies
         // the column with its table, @newname is only the new column name, and @objtype COLUMN
         // tells it a column is being renamed.
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0,true,false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[demp].dempNFesp");
         RGZ.AddParameter("@newname", "dempNFseriePDV");
         RGZ.AddParameter("@objtype", "COLUMN");
         RGZ.ExecuteStmt();
         // The second rename follows the same pattern with its own new command, since each command
         // carries its own parameter set; neither target name appears among the columns added
         // above.
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0,true,false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[demp].dempsmoeda");
         RGZ.AddParameter("@newname", "dempNFserieNFce");
         RGZ.AddParameter("@objtype", "COLUMN");
         RGZ.ExecuteStmt();
      }

   }

}
