/*
 * Copies each row of table mkar into table GXA0482 through a data store provider whose cursors are
 * defined in mkarconversion__default. A caller builds the object, then execute runs initialize and
 * then executePrivate. initialize allocates one-element buffers and the provider. executePrivate
 * loops over the select cursor, moves each row's values from the buffers into fields and from
 * those into the insert arguments, runs the insert and records the outcome in context.Gx_err and
 * Gx_emsg. The Par90 to Par99 columns get constant zeros, DateTime.MinValue or an empty string,
 * and executeSubmit does the same work on a separate instance on a thread-pool thread.
 */
using System;
using System.Threading;
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Procedure;
using EldeRen.Resources;
using EldeRen.Utils;
using EldeRen.Windows;
using ModelContext = com.elderen.ModelContext;

namespace EldeRen.Programs {
   /// <summary>
   /// Copies every row of mkar into GXA0482, one insert per row, in the pattern of fnatconversion.
   /// </summary>
   public class mkarconversion : GXWinProcedure
   {
      /// <summary>
      /// The model context argument goes only to the base constructor; the procedure builds its own
      /// GxContext and loads its data stores, and IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public mkarconversion( int remoteHandle ,
                        ModelContext context ) : base( remoteHandle ,
                                           context )
      {
         IsMain = true;
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( this.context);
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Same setup as the two-argument constructor, without base arguments; executeSubmit uses
      /// this one, so a submitted copy always owns and later closes its own connections.
      /// </summary>
      public mkarconversion(  )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context: no data stores are loaded here, so the passed context must
      /// already provide the Default store, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public mkarconversion( IGxContext context ) : base( -1 ,
                                           null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// the loop reads; calling executePrivate first would hit null fields.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once: a fresh instance gets this context's submit settings and is initialized
      /// on the calling thread, then runs executePrivate on a thread-pool thread with the current
      /// culture carried over. This instance's own buffers and cursors are not touched.
      /// </summary>
      public void executeSubmit( )
      {
         mkarconversion objmkarconversion;
         objmkarconversion = new mkarconversion();
         objmkarconversion.context.SetSubmitInitialConfig(context);
         objmkarconversion.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objmkarconversion);
      }

      /// <summary>
      /// stateInfo is the instance queued by executeSubmit, not this one. Any exception is written
      /// to the event log under a fixed label and then thrown again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((mkarconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "LANLEDOR  6.03_P6", e);
            throw e ;
         }
      }

      /// <summary>
      /// Single pass over mkar: cursor 0 is opened once, each iteration handles the current row and
      /// then calls readNext, and the loop ends when cursor 0 reports status 101.
      /// </summary>
      void executePrivate( )
      {
         // The loop body reads the buffers before any readNext, so this call must leave the first
         // row in them.
         pr_default.execute(0);
         // An empty mkar leaves the body unrun, so nothing is inserted and Gx_err stays at the 0
         // set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer holds only the current row in slot 0; its values are copied out here
            // before readNext overwrites them.
            AmkarRPL2 = MKARCONVER2_AmkarRPL2[0];
            // nmkarRPL2 is the null flag for mkarRPL2, set from wasNull in getResults; it decides
            // whether the insert writes NULL for that column.
            nmkarRPL2 = MKARCONVER2_nmkarRPL2[0];
            Amkardtalt = MKARCONVER2_Amkardtalt[0];
            Amkarusr = MKARCONVER2_Amkarusr[0];
            AmkarRPL = MKARCONVER2_AmkarRPL[0];
            AmkarTransfUsr = MKARCONVER2_AmkarTransfUsr[0];
            AmkarTransf01 = MKARCONVER2_AmkarTransf01[0];
            Amkarversao = MKARCONVER2_Amkarversao[0];
            AmkarNrNF = MKARCONVER2_AmkarNrNF[0];
            Amkarpar05 = MKARCONVER2_Amkarpar05[0];
            Amkarpar04 = MKARCONVER2_Amkarpar04[0];
            Amkarpar03 = MKARCONVER2_Amkarpar03[0];
            Amkarpar02 = MKARCONVER2_Amkarpar02[0];
            Amkarpar01 = MKARCONVER2_Amkarpar01[0];
            AmkarTan = MKARCONVER2_AmkarTan[0];
            Amkarhis2 = MKARCONVER2_Amkarhis2[0];
            Amkarhis1 = MKARCONVER2_Amkarhis1[0];
            AmkarIPI = MKARCONVER2_AmkarIPI[0];
            AmkarICM = MKARCONVER2_AmkarICM[0];
            Amkarlan05 = MKARCONVER2_Amkarlan05[0];
            AmkarprcusD = MKARCONVER2_AmkarprcusD[0];
            Amkarmatfun = MKARCONVER2_Amkarmatfun[0];
            Amkarprcus = MKARCONVER2_Amkarprcus[0];
            AmkarprvccD = MKARCONVER2_AmkarprvccD[0];
            Amkarprvcc = MKARCONVER2_Amkarprvcc[0];
            Amkarcms = MKARCONVER2_Amkarcms[0];
            Amkarcmc = MKARCONVER2_Amkarcmc[0];
            Amkartipolan = MKARCONVER2_Amkartipolan[0];
            AmkarES = MKARCONVER2_AmkarES[0];
            AmkarLote = MKARCONVER2_AmkarLote[0];
            Amkardtval = MKARCONVER2_Amkardtval[0];
            Amkardtlan = MKARCONVER2_Amkardtlan[0];
            Adccdepto = MKARCONVER2_Adccdepto[0];
            Adcccod = MKARCONVER2_Adcccod[0];
            Amkarestdes = MKARCONVER2_Amkarestdes[0];
            AmkarDepdes = MKARCONVER2_AmkarDepdes[0];
            AmkarQtpcn = MKARCONVER2_AmkarQtpcn[0];
            AmkarQtBx = MKARCONVER2_AmkarQtBx[0];
            Amkarqtde = MKARCONVER2_Amkarqtde[0];
            AmkarDep = MKARCONVER2_AmkarDep[0];
            Amkarclifor = MKARCONVER2_Amkarclifor[0];
            Amkarser = MKARCONVER2_Amkarser[0];
            Amkardoc = MKARCONVER2_Amkardoc[0];
            Amkarsis = MKARCONVER2_Amkarsis[0];
            Amkarest = MKARCONVER2_Amkarest[0];
            Amprocod = MKARCONVER2_Amprocod[0];
            // Second copy into the AV fields, the ones actually bound to the insert. Their types
            // must match the casts in setParameters, because each value is boxed into an object
            // array and unboxed there; for example Amkardoc is int but AV5mkardoc is long, so
            // 123456 becomes 123456L and unboxes as (long)parms[3].
            AV2mprocod = Amprocod;
            AV3mkarest = Amkarest;
            AV4mkarsis = Amkarsis;
            AV5mkardoc = Amkardoc;
            AV6mkarser = Amkarser;
            AV7mkarclifor = Amkarclifor;
            AV8mkarDep = AmkarDep;
            AV9mkarqtde = Amkarqtde;
            AV10mkarQtBx = AmkarQtBx;
            AV11mkarQtpcn = AmkarQtpcn;
            AV12mkarDepdes = AmkarDepdes;
            AV13mkarestdes = Amkarestdes;
            AV14dcccod = Adcccod;
            AV15dccdepto = Adccdepto;
            AV16mkardtlan = Amkardtlan;
            AV17mkardtval = Amkardtval;
            AV18mkarLote = AmkarLote;
            AV19mkarES = AmkarES;
            AV20mkartipolan = Amkartipolan;
            AV21mkarcmc = Amkarcmc;
            AV22mkarcms = Amkarcms;
            AV23mkarprvcc = Amkarprvcc;
            AV24mkarprvccD = AmkarprvccD;
            AV25mkarprcus = Amkarprcus;
            AV26mkarmatfun = Amkarmatfun;
            AV27mkarprcusD = AmkarprcusD;
            AV28mkarlan05 = Amkarlan05;
            AV29mkarICM = AmkarICM;
            AV30mkarIPI = AmkarIPI;
            AV31mkarhis1 = Amkarhis1;
            AV32mkarhis2 = Amkarhis2;
            AV33mkarTan = AmkarTan;
            AV34mkarpar01 = Amkarpar01;
            AV35mkarpar02 = Amkarpar02;
            AV36mkarpar03 = Amkarpar03;
            AV37mkarpar04 = Amkarpar04;
            AV38mkarpar05 = Amkarpar05;
            AV39mkarNrNF = AmkarNrNF;
            AV40mkarversao = Amkarversao;
            AV41mkarTransf01 = AmkarTransf01;
            AV42mkarTransfUsr = AmkarTransfUsr;
            AV43mkarRPL = AmkarRPL;
            AV44mkarusr = Amkarusr;
            AV45mkardtalt = Amkardtalt;
            AV46mkarRPL2 = AmkarRPL2;
            // The flag goes in front of AV46mkarRPL2 in the argument array, at index 44, so true
            // makes parameter 45 NULL and the value is ignored.
            nV46mkarRPL2 = nmkarRPL2;
            // The select reads no Par90 to Par99 columns, so every copied row gets these defaults:
            // zeros, DateTime.MinValue and an empty string.
            AV47mkarPar90 = 0;
            AV48mkarPar91 = 0;
            AV49mkarPar92 = 0;
            AV50mkarPar93 = 0;
            AV51mkarPar94 = 0;
            AV52mkarPar95 = 0;
            AV53mkarPar96 = 0;
            AV54mkarPar97 = 0;
            AV55mkarPar98 = DateTime.MinValue;
            AV56mkarPar99 = "";
            // Argument order must follow setParameters index by index: 56 entries for 55
            // parameters, because the mkarRPL2 null flag takes an entry of its own.
            pr_default.execute(1, new Object[] {AV2mprocod, AV3mkarest, AV4mkarsis, AV5mkardoc, AV6mkarser, AV7mkarclifor, AV8mkarDep, AV9mkarqtde, AV10mkarQtBx, AV11mkarQtpcn, AV12mkarDepdes, AV13mkarestdes, AV14dcccod, AV15dccdepto, AV16mkardtlan, AV17mkardtval, AV18mkarLote, AV19mkarES, AV20mkartipolan, AV21mkarcmc, AV22mkarcms, AV23mkarprvcc, AV24mkarprvccD, AV25mkarprcus, AV26mkarmatfun, AV27mkarprcusD, AV28mkarlan05, AV29mkarICM, AV30mkarIPI, AV31mkarhis1, AV32mkarhis2, AV33mkarTan, AV34mkarpar01, AV35mkarpar02, AV36mkarpar03, AV37mkarpar04, AV38mkarpar05, AV39mkarNrNF, AV40mkarversao, AV41mkarTransf01, AV42mkarTransfUsr, AV43mkarRPL, AV44mkarusr, AV45mkardtalt, nV46mkarRPL2, AV46mkarRPL2, AV47mkarPar90, AV48mkarPar91, AV49mkarPar92, AV50mkarPar93, AV51mkarPar94, AV52mkarPar95, AV53mkarPar96, AV54mkarPar97, AV55mkarPar98, AV56mkarPar99});
            // The insert cursor is closed after every row; its status is still read below.
            pr_default.close(1);
            // Marks GXA0482 as changed in the data store's smart cache after every insert attempt,
            // whether it succeeded or not.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0482") ;
            // Status 1 from the insert cursor is treated as a failed insert. Gx_err and Gx_emsg
            // are overwritten on every row, so after the loop they show only the last row's
            // result; an earlier failure is not kept and does not stop the copy.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Advances cursor 0; without this the loop would insert the same row forever.
            pr_default.readNext(0);
         }
         // cleanup runs right after the loop, closing connections when IsMain is set and then
         // calling exitApplication.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Gives the GXWinProcedure base the report-viewer output type constant.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, that is when a constructor built its own
      /// context; an instance on a caller's context leaves them open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each MKARCONVER2_ array has one slot, the buffer that cursor 0's getResults writes the
      /// current row into; string and date buffers and fields start as an empty string and
      /// DateTime.MinValue rather than null.
      /// </summary>
      public override void initialize( )
      {
         MKARCONVER2_AmkarRPL2 = new int[1] ;
         MKARCONVER2_nmkarRPL2 = new bool[1] ;
         MKARCONVER2_Amkardtalt = new DateTime[] {DateTime.MinValue} ;
         MKARCONVER2_Amkarusr = new short[1] ;
         MKARCONVER2_AmkarRPL = new short[1] ;
         MKARCONVER2_AmkarTransfUsr = new short[1] ;
         MKARCONVER2_AmkarTransf01 = new int[1] ;
         MKARCONVER2_Amkarversao = new string[] {""} ;
         MKARCONVER2_AmkarNrNF = new int[1] ;
         MKARCONVER2_Amkarpar05 = new int[1] ;
         MKARCONVER2_Amkarpar04 = new decimal[1] ;
         MKARCONVER2_Amkarpar03 = new decimal[1] ;
         MKARCONVER2_Amkarpar02 = new short[1] ;
         MKARCONVER2_Amkarpar01 = new decimal[1] ;
         MKARCONVER2_AmkarTan = new short[1] ;
         MKARCONVER2_Amkarhis2 = new string[] {""} ;
         MKARCONVER2_Amkarhis1 = new string[] {""} ;
         MKARCONVER2_AmkarIPI = new short[1] ;
         MKARCONVER2_AmkarICM = new decimal[1] ;
         MKARCONVER2_Amkarlan05 = new short[1] ;
         MKARCONVER2_AmkarprcusD = new decimal[1] ;
         MKARCONVER2_Amkarmatfun = new int[1] ;
         MKARCONVER2_Amkarprcus = new decimal[1] ;
         MKARCONVER2_AmkarprvccD = new decimal[1] ;
         MKARCONVER2_Amkarprvcc = new decimal[1] ;
         MKARCONVER2_Amkarcms = new decimal[1] ;
         MKARCONVER2_Amkarcmc = new decimal[1] ;
         MKARCONVER2_Amkartipolan = new string[] {""} ;
         MKARCONVER2_AmkarES = new string[] {""} ;
         MKARCONVER2_AmkarLote = new int[1] ;
         MKARCONVER2_Amkardtval = new DateTime[] {DateTime.MinValue} ;
         MKARCONVER2_Amkardtlan = new DateTime[] {DateTime.MinValue} ;
         MKARCONVER2_Adccdepto = new short[1] ;
         MKARCONVER2_Adcccod = new short[1] ;
         MKARCONVER2_Amkarestdes = new short[1] ;
         MKARCONVER2_AmkarDepdes = new int[1] ;
         MKARCONVER2_AmkarQtpcn = new decimal[1] ;
         MKARCONVER2_AmkarQtBx = new decimal[1] ;
         MKARCONVER2_Amkarqtde = new decimal[1] ;
         MKARCONVER2_AmkarDep = new int[1] ;
         MKARCONVER2_Amkarclifor = new int[1] ;
         MKARCONVER2_Amkarser = new string[] {""} ;
         MKARCONVER2_Amkardoc = new int[1] ;
         MKARCONVER2_Amkarsis = new string[] {""} ;
         MKARCONVER2_Amkarest = new short[1] ;
         MKARCONVER2_Amprocod = new string[] {""} ;
         Amkardtalt = DateTime.MinValue;
         Amkarversao = "";
         Amkarhis2 = "";
         Amkarhis1 = "";
         Amkartipolan = "";
         AmkarES = "";
         Amkardtval = DateTime.MinValue;
         Amkardtlan = DateTime.MinValue;
         Amkarser = "";
         Amkarsis = "";
         Amprocod = "";
         AV2mprocod = "";
         AV4mkarsis = "";
         AV6mkarser = "";
         AV16mkardtlan = DateTime.MinValue;
         AV17mkardtval = DateTime.MinValue;
         AV19mkarES = "";
         AV20mkartipolan = "";
         AV31mkarhis1 = "";
         AV32mkarhis2 = "";
         AV40mkarversao = "";
         AV45mkardtalt = DateTime.MinValue;
         AV55mkarPar98 = DateTime.MinValue;
         AV56mkarPar99 = "";
         Gx_emsg = "";
         // The first inner array must list the buffers in the order getResults indexes buf: buf[0]
         // is mkarRPL2, buf[1] its null flag, and buf[k] for k from 2 to 45 is select column k.
         // The second, empty array belongs to cursor 1, the insert, which returns no rows.
         pr_default = new DataStoreProvider(context, new mkarconversion__default(),
            new Object[][] {
                new Object[] {
               MKARCONVER2_AmkarRPL2, MKARCONVER2_nmkarRPL2, MKARCONVER2_Amkardtalt, MKARCONVER2_Amkarusr, MKARCONVER2_AmkarRPL, MKARCONVER2_AmkarTransfUsr, MKARCONVER2_AmkarTransf01, MKARCONVER2_Amkarversao,
               MKARCONVER2_AmkarNrNF, MKARCONVER2_Amkarpar05, MKARCONVER2_Amkarpar04, MKARCONVER2_Amkarpar03, MKARCONVER2_Amkarpar02, MKARCONVER2_Amkarpar01, MKARCONVER2_AmkarTan, MKARCONVER2_Amkarhis2,
               MKARCONVER2_Amkarhis1, MKARCONVER2_AmkarIPI, MKARCONVER2_AmkarICM, MKARCONVER2_Amkarlan05, MKARCONVER2_AmkarprcusD, MKARCONVER2_Amkarmatfun, MKARCONVER2_Amkarprcus, MKARCONVER2_AmkarprvccD,
               MKARCONVER2_Amkarprvcc, MKARCONVER2_Amkarcms, MKARCONVER2_Amkarcmc, MKARCONVER2_Amkartipolan, MKARCONVER2_AmkarES, MKARCONVER2_AmkarLote, MKARCONVER2_Amkardtval, MKARCONVER2_Amkardtlan,
               MKARCONVER2_Adccdepto, MKARCONVER2_Adcccod, MKARCONVER2_Amkarestdes, MKARCONVER2_AmkarDepdes, MKARCONVER2_AmkarQtpcn, MKARCONVER2_AmkarQtBx, MKARCONVER2_Amkarqtde, MKARCONVER2_AmkarDep,
               MKARCONVER2_Amkarclifor, MKARCONVER2_Amkarser, MKARCONVER2_Amkardoc, MKARCONVER2_Amkarsis, MKARCONVER2_Amkarest, MKARCONVER2_Amprocod
               }
               , new Object[] {
               }
            }
         );
         // Starts from no error, so a run over an empty mkar reports success.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Message for the last insert's outcome: empty on success, the GXM_noupdate resource text on
      /// failure.
      /// </summary>
      private string Gx_emsg ;
      private int AmkarRPL2 ;
      private bool nmkarRPL2 ;
      private DateTime Amkardtalt ;
      private short Amkarusr ;
      private short AmkarRPL ;
      private short AmkarTransfUsr ;
      private int AmkarTransf01 ;
      private string Amkarversao ;
      private int AmkarNrNF ;
      private int Amkarpar05 ;
      private decimal Amkarpar04 ;
      private decimal Amkarpar03 ;
      private short Amkarpar02 ;
      private decimal Amkarpar01 ;
      private short AmkarTan ;
      private string Amkarhis2 ;
      private string Amkarhis1 ;
      private short AmkarIPI ;
      private decimal AmkarICM ;
      private short Amkarlan05 ;
      private decimal AmkarprcusD ;
      private int Amkarmatfun ;
      private decimal Amkarprcus ;
      private decimal AmkarprvccD ;
      private decimal Amkarprvcc ;
      private decimal Amkarcms ;
      private decimal Amkarcmc ;
      private string Amkartipolan ;
      private string AmkarES ;
      private int AmkarLote ;
      private DateTime Amkardtval ;
      private DateTime Amkardtlan ;
      private short Adccdepto ;
      private short Adcccod ;
      private short Amkarestdes ;
      private int AmkarDepdes ;
      private decimal AmkarQtpcn ;
      private decimal AmkarQtBx ;
      private decimal Amkarqtde ;
      private int AmkarDep ;
      private int Amkarclifor ;
      private string Amkarser ;
      private int Amkardoc ;
      private string Amkarsis ;
      private short Amkarest ;
      private string Amprocod ;
      /// <summary>
      /// AV fields mirror the A fields one to one. A few are wider, such as long AV5mkardoc against
      /// int Amkardoc, to match the types setParameters unboxes.
      /// </summary>
      private string AV2mprocod ;
      private short AV3mkarest ;
      private string AV4mkarsis ;
      private long AV5mkardoc ;
      private string AV6mkarser ;
      private int AV7mkarclifor ;
      private int AV8mkarDep ;
      private decimal AV9mkarqtde ;
      private decimal AV10mkarQtBx ;
      private decimal AV11mkarQtpcn ;
      private int AV12mkarDepdes ;
      private short AV13mkarestdes ;
      private short AV14dcccod ;
      private short AV15dccdepto ;
      private DateTime AV16mkardtlan ;
      private DateTime AV17mkardtval ;
      private int AV18mkarLote ;
      private string AV19mkarES ;
      private string AV20mkartipolan ;
      private decimal AV21mkarcmc ;
      private decimal AV22mkarcms ;
      private decimal AV23mkarprvcc ;
      private decimal AV24mkarprvccD ;
      private decimal AV25mkarprcus ;
      private int AV26mkarmatfun ;
      private decimal AV27mkarprcusD ;
      private short AV28mkarlan05 ;
      private decimal AV29mkarICM ;
      private short AV30mkarIPI ;
      private string AV31mkarhis1 ;
      private string AV32mkarhis2 ;
      private short AV33mkarTan ;
      private decimal AV34mkarpar01 ;
      private short AV35mkarpar02 ;
      private decimal AV36mkarpar03 ;
      private decimal AV37mkarpar04 ;
      private int AV38mkarpar05 ;
      private int AV39mkarNrNF ;
      private string AV40mkarversao ;
      private int AV41mkarTransf01 ;
      private short AV42mkarTransfUsr ;
      private short AV43mkarRPL ;
      private short AV44mkarusr ;
      private DateTime AV45mkardtalt ;
      private int AV46mkarRPL2 ;
      private bool nV46mkarRPL2 ;
      /// <summary>
      /// Values for the Par90 to Par99 insert columns; executePrivate resets them on each row, so
      /// every row gets the same ones. AV51mkarPar94 is long because setParameters unboxes
      /// parms[50] as long.
      /// </summary>
      private short AV47mkarPar90 ;
      private short AV48mkarPar91 ;
      private int AV49mkarPar92 ;
      private decimal AV50mkarPar93 ;
      private long AV51mkarPar94 ;
      private decimal AV52mkarPar95 ;
      private decimal AV53mkarPar96 ;
      private decimal AV54mkarPar97 ;
      private DateTime AV55mkarPar98 ;
      private string AV56mkarPar99 ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize over mkarconversion__default; cursor index 0 is the select and 1 the
      /// insert.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers shared by reference with the provider: getResults writes into slot 0 and
      /// executePrivate reads it back.
      /// </summary>
      private int[] MKARCONVER2_AmkarRPL2 ;
      private bool[] MKARCONVER2_nmkarRPL2 ;
      private DateTime[] MKARCONVER2_Amkardtalt ;
      private short[] MKARCONVER2_Amkarusr ;
      private short[] MKARCONVER2_AmkarRPL ;
      private short[] MKARCONVER2_AmkarTransfUsr ;
      private int[] MKARCONVER2_AmkarTransf01 ;
      private string[] MKARCONVER2_Amkarversao ;
      private int[] MKARCONVER2_AmkarNrNF ;
      private int[] MKARCONVER2_Amkarpar05 ;
      private decimal[] MKARCONVER2_Amkarpar04 ;
      private decimal[] MKARCONVER2_Amkarpar03 ;
      private short[] MKARCONVER2_Amkarpar02 ;
      private decimal[] MKARCONVER2_Amkarpar01 ;
      private short[] MKARCONVER2_AmkarTan ;
      private string[] MKARCONVER2_Amkarhis2 ;
      private string[] MKARCONVER2_Amkarhis1 ;
      private short[] MKARCONVER2_AmkarIPI ;
      private decimal[] MKARCONVER2_AmkarICM ;
      private short[] MKARCONVER2_Amkarlan05 ;
      private decimal[] MKARCONVER2_AmkarprcusD ;
      private int[] MKARCONVER2_Amkarmatfun ;
      private decimal[] MKARCONVER2_Amkarprcus ;
      private decimal[] MKARCONVER2_AmkarprvccD ;
      private decimal[] MKARCONVER2_Amkarprvcc ;
      private decimal[] MKARCONVER2_Amkarcms ;
      private decimal[] MKARCONVER2_Amkarcmc ;
      private string[] MKARCONVER2_Amkartipolan ;
      private string[] MKARCONVER2_AmkarES ;
      private int[] MKARCONVER2_AmkarLote ;
      private DateTime[] MKARCONVER2_Amkardtval ;
      private DateTime[] MKARCONVER2_Amkardtlan ;
      private short[] MKARCONVER2_Adccdepto ;
      private short[] MKARCONVER2_Adcccod ;
      private short[] MKARCONVER2_Amkarestdes ;
      private int[] MKARCONVER2_AmkarDepdes ;
      private decimal[] MKARCONVER2_AmkarQtpcn ;
      private decimal[] MKARCONVER2_AmkarQtBx ;
      private decimal[] MKARCONVER2_Amkarqtde ;
      private int[] MKARCONVER2_AmkarDep ;
      private int[] MKARCONVER2_Amkarclifor ;
      private string[] MKARCONVER2_Amkarser ;
      private int[] MKARCONVER2_Amkardoc ;
      private string[] MKARCONVER2_Amkarsis ;
      private short[] MKARCONVER2_Amkarest ;
      private string[] MKARCONVER2_Amprocod ;
   }

}
