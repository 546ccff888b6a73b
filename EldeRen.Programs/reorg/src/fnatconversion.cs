/*
 * Copies every row of table fnat into table GXA0054, one insert per row, in ascending focod order.
 * In fnatconversion, initialize builds a DataStoreProvider over fnatconversion__default. That
 * helper's cursor 0 selects from fnat and fills one-element buffer arrays, and its cursor 1
 * inserts a row from a parameter array. executePrivate reads each fetched row from those buffers,
 * copies it into the insert arguments, adds six extra columns that are always sent as NULL, and
 * runs the insert. initialize must run before executePrivate, and cleanup closes connections only
 * for instances that built their own context.
 */
using System;
using System.Data;
using System.Threading;
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Procedure;
using EldeRen.Resources;
using EldeRen.Utils;
using EldeRen.Windows;
using ModelContext = com.elderen.ModelContext;

namespace EldeRen.Programs {
   public class fnatconversion : GXWinProcedure
   {
      public fnatconversion( int remoteHandle ,
                             ModelContext context ) : base( remoteHandle ,
                                                            context )
      {
         // This instance creates and owns its context, so IsMain is true and cleanup will close
         // that context's connections.
         IsMain = true;
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( this.context);
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Used by executeSubmit to get an independent instance with its own context and data stores,
      /// which can run on another thread.
      /// </summary>
      public fnatconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Borrows the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public fnatconversion( IGxContext context ) : base( -1 ,
                                                          null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public fnatconversion( IGxContext context ,
                             int remoteHandle ,
                             ModelContext modelContext ) : base( remoteHandle ,
                                                                 modelContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to come first, because it creates pr_default and the fetch buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy in the background on a fresh instance, not on this one. The new object gets
      /// its own context, takes the submit settings from this context, and is initialized here. The
      /// thread pool then runs its executePrivate, and the caller returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         fnatconversion objfnatconversion;
         objfnatconversion = new fnatconversion();
         // The submit settings are copied before initialize, so the DataStoreProvider built there
         // uses the configured context.
         objfnatconversion.context.SetSubmitInitialConfig(context);
         objfnatconversion.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objfnatconversion);
      }

      /// <summary>
      /// Runs on a thread-pool thread with the queued instance as stateInfo. Any exception is
      /// written to the event log under the fixed source text shown and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((fnatconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "LANLEDOR  6.03_P6", e);
            throw e ;
         }
      }

      /// <summary>
      /// Loops over cursor 0 until its status becomes 101, inserting one GXA0054 row for each fnat
      /// row. The select has no WHERE clause and orders by focod. After the loop both cursors are
      /// closed and cleanup runs.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor FNATCONVER2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider's fetch has just written the current row into element 0 of each
            // FNATCONVER2 buffer, so these lines move it into scalar fields.
            A5896foTipoUsoEMP = FNATCONVER2_A5896foTipoUsoEMP[0];
            A4459foPar6 = FNATCONVER2_A4459foPar6[0];
            A4458foPar5 = FNATCONVER2_A4458foPar5[0];
            A4457foPar4 = FNATCONVER2_A4457foPar4[0];
            A4456foPar3 = FNATCONVER2_A4456foPar3[0];
            A4455foPar2 = FNATCONVER2_A4455foPar2[0];
            A4454foPar1 = FNATCONVER2_A4454foPar1[0];
            A4453foEntrada = FNATCONVER2_A4453foEntrada[0];
            A4452foSimples = FNATCONVER2_A4452foSimples[0];
            A3972foRPL = FNATCONVER2_A3972foRPL[0];
            A1202fousr = FNATCONVER2_A1202fousr[0];
            A1201fodtalt = FNATCONVER2_A1201fodtalt[0];
            A1200fohisP = FNATCONVER2_A1200fohisP[0];
            A1199fohisV = FNATCONVER2_A1199fohisV[0];
            A1198focontaCP = FNATCONVER2_A1198focontaCP[0];
            A1197focontaDP = FNATCONVER2_A1197focontaDP[0];
            A1196focontaCV = FNATCONVER2_A1196focontaCV[0];
            A1195focontaDV = FNATCONVER2_A1195focontaDV[0];
            A1194fonome = FNATCONVER2_A1194fonome[0];
            A1193focod = FNATCONVER2_A1193focod[0];
            // The insert reads its values from the AV copies, not from the A fields. Each copy
            // holds the same value as its source, apart from the foPar3 conversion below.
            AV2focod = A1193focod;
            AV3fonome = A1194fonome;
            AV4focontaDV = A1195focontaDV;
            AV5focontaCV = A1196focontaCV;
            AV6focontaDP = A1197focontaDP;
            AV7focontaCP = A1198focontaCP;
            AV8fohisV = A1199fohisV;
            AV9fohisP = A1200fohisP;
            AV10fodtalt = A1201fodtalt;
            AV11fousr = A1202fousr;
            AV12foRPL = A3972foRPL;
            AV13foSimples = A4452foSimples;
            AV14foEntrada = A4453foEntrada;
            AV15foPar1 = A4454foPar1;
            AV16foPar2 = A4455foPar2;
            // The decimal must become a short here. setParameters unboxes parms[15] with a short
            // cast, which fails on a boxed decimal. The conversion drops the fraction, so 12.75
            // becomes 12, and a value outside the short range throws OverflowException.
            AV17foPar3 = (short)(A4456foPar3);
            AV18foPar4 = A4457foPar4;
            AV19foPar5 = A4458foPar5;
            AV20foPar6 = A4459foPar6;
            AV21foTipoUsoEMP = A5896foTipoUsoEMP;
            /*
               INSERT RECORD ON TABLE GXA0054

            */
            AV22foPar90 = 0;
            // Each null flag ends up true, so setParameters sends SQL NULL for foPar90 through
            // foPar95. The zero or MinValue assigned beside each flag is never sent.
            nV22foPar90 = false ;
            nV22foPar90 = true ;
            AV23foPar91 = 0;
            nV23foPar91 = false ;
            nV23foPar91 = true ;
            AV24foPar92 = 0;
            nV24foPar92 = false ;
            nV24foPar92 = true ;
            AV25foPar93 = 0;
            nV25foPar93 = false ;
            nV25foPar93 = true ;
            AV26foPar94 = 0;
            nV26foPar94 = false ;
            nV26foPar94 = true ;
            AV27foPar95 = (DateTime)(DateTime.MinValue);
            nV27foPar95 = false ;
            nV27foPar95 = true ;
            /* Using cursor FNATCONVER3 */
            pr_default.execute(1, new Object[] {AV2focod, AV3fonome, AV4focontaDV, AV5focontaCV, AV6focontaDP, AV7focontaCP, AV8fohisV, AV9fohisP, AV10fodtalt, AV11fousr, AV12foRPL, AV13foSimples, AV14foEntrada, AV15foPar1, AV16foPar2, AV17foPar3, AV18foPar4, AV19foPar5, AV20foPar6, AV21foTipoUsoEMP, nV22foPar90, AV22foPar90, nV23foPar91, AV23foPar91, nV24foPar92, AV24foPar92, nV25foPar93, AV25foPar93, nV26foPar94, AV26foPar94, nV27foPar95, AV27foPar95});
            pr_default.close(1);
            // Marks GXA0054 as changed in the data store's smart cache after every insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0054") ;
            // A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message;
            // any other status resets both. This runs for every row, so after the loop only the
            // last insert's result remains.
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
            // Fetches the next fnat row into the buffers. Once no row is left, the status becomes
            // 101 and the loop ends.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only when IsMain is true, so a context passed in by a caller stays
      /// open.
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
      /// Creates the one-element fetch buffers, resets the scalar fields, and builds pr_default.
      /// The buffer arrays must exist before the provider is created, because the provider is given
      /// these exact array objects.
      /// </summary>
      public override void initialize( )
      {
         sCmdBuf = "";
         FNATCONVER2_A5896foTipoUsoEMP = new string[] {""} ;
         FNATCONVER2_A4459foPar6 = new decimal[1] ;
         FNATCONVER2_A4458foPar5 = new decimal[1] ;
         FNATCONVER2_A4457foPar4 = new decimal[1] ;
         FNATCONVER2_A4456foPar3 = new decimal[1] ;
         FNATCONVER2_A4455foPar2 = new decimal[1] ;
         FNATCONVER2_A4454foPar1 = new decimal[1] ;
         FNATCONVER2_A4453foEntrada = new short[1] ;
         FNATCONVER2_A4452foSimples = new short[1] ;
         FNATCONVER2_A3972foRPL = new short[1] ;
         FNATCONVER2_A1202fousr = new short[1] ;
         FNATCONVER2_A1201fodtalt = new DateTime[] {DateTime.MinValue} ;
         FNATCONVER2_A1200fohisP = new string[] {""} ;
         FNATCONVER2_A1199fohisV = new string[] {""} ;
         FNATCONVER2_A1198focontaCP = new string[] {""} ;
         FNATCONVER2_A1197focontaDP = new string[] {""} ;
         FNATCONVER2_A1196focontaCV = new string[] {""} ;
         FNATCONVER2_A1195focontaDV = new string[] {""} ;
         FNATCONVER2_A1194fonome = new string[] {""} ;
         FNATCONVER2_A1193focod = new short[1] ;
         A5896foTipoUsoEMP = "";
         A1201fodtalt = DateTime.MinValue;
         A1200fohisP = "";
         A1199fohisV = "";
         A1198focontaCP = "";
         A1197focontaDP = "";
         A1196focontaCV = "";
         A1195focontaDV = "";
         A1194fonome = "";
         AV3fonome = "";
         AV4focontaDV = "";
         AV5focontaCV = "";
         AV6focontaDP = "";
         AV7focontaCP = "";
         AV8fohisV = "";
         AV9fohisP = "";
         AV10fodtalt = DateTime.MinValue;
         AV21foTipoUsoEMP = "";
         AV27foPar95 = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // The first inner array gives cursor 0's output buffers in SELECT column order, so
         // getResults can fill buf[0] to buf[19]. The empty second array reflects that the insert
         // cursor returns no columns.
         pr_default = new DataStoreProvider(context, new fnatconversion__default(),
            new Object[][] {
                new Object[] {
               FNATCONVER2_A5896foTipoUsoEMP, FNATCONVER2_A4459foPar6, FNATCONVER2_A4458foPar5, FNATCONVER2_A4457foPar4, FNATCONVER2_A4456foPar3, FNATCONVER2_A4455foPar2, FNATCONVER2_A4454foPar1, FNATCONVER2_A4453foEntrada, FNATCONVER2_A4452foSimples, FNATCONVER2_A3972foRPL,
               FNATCONVER2_A1202fousr, FNATCONVER2_A1201fodtalt, FNATCONVER2_A1200fohisP, FNATCONVER2_A1199fohisV, FNATCONVER2_A1198focontaCP, FNATCONVER2_A1197focontaDP, FNATCONVER2_A1196focontaCV, FNATCONVER2_A1195focontaDV, FNATCONVER2_A1194fonome, FNATCONVER2_A1193focod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the message for the most recent insert status: GXM_noupdate text, or empty.
      /// </summary>
      private string Gx_emsg ;
      /// <summary>
      /// The A fields hold the current fnat row, copied out of the fetch buffers.
      /// </summary>
      private short A1193focod ;
      private string A1194fonome ;
      private string A1195focontaDV ;
      private string A1196focontaCV ;
      private string A1197focontaDP ;
      private string A1198focontaCP ;
      private string A1199fohisV ;
      private string A1200fohisP ;
      private DateTime A1201fodtalt ;
      private short A1202fousr ;
      private short A3972foRPL ;
      private short A4452foSimples ;
      private short A4453foEntrada ;
      private decimal A4454foPar1 ;
      private decimal A4455foPar2 ;
      private decimal A4456foPar3 ;
      private decimal A4457foPar4 ;
      private decimal A4458foPar5 ;
      private decimal A4459foPar6 ;
      private string A5896foTipoUsoEMP ;
      /// <summary>
      /// The AV fields are the values passed to the insert for the current row.
      /// </summary>
      private short AV2focod ;
      private string AV3fonome ;
      private string AV4focontaDV ;
      private string AV5focontaCV ;
      private string AV6focontaDP ;
      private string AV7focontaCP ;
      private string AV8fohisV ;
      private string AV9fohisP ;
      private DateTime AV10fodtalt ;
      private short AV11fousr ;
      private short AV12foRPL ;
      private short AV13foSimples ;
      private short AV14foEntrada ;
      private decimal AV15foPar1 ;
      private decimal AV16foPar2 ;
      private short AV17foPar3 ;
      private decimal AV18foPar4 ;
      private decimal AV19foPar5 ;
      private decimal AV20foPar6 ;
      private string AV21foTipoUsoEMP ;
      private short AV22foPar90 ;
      /// <summary>
      /// The nV flags are null indicators for the insert: true makes setParameters send NULL in
      /// place of the paired AV value.
      /// </summary>
      private bool nV22foPar90 ;
      private short AV23foPar91 ;
      private bool nV23foPar91 ;
      private short AV24foPar92 ;
      private bool nV24foPar92 ;
      private int GIGXA0054 ;
      private int AV25foPar93 ;
      private bool nV25foPar93 ;
      private decimal AV26foPar94 ;
      private bool nV26foPar94 ;
      private DateTime AV27foPar95 ;
      private bool nV27foPar95 ;
      private string sCmdBuf ;
      /// <summary>
      /// The "Default" data store, used here only to mark GXA0054 as changed in its smart cache.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursor 0 (the fnat select) and cursor 1 (the GXA0054 insert) using
      /// fnatconversion__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 overwrites on each fetch. The order of the declarations
      /// matches neither the SELECT order nor getResults; what matters is the order in initialize.
      /// </summary>
      private string[] FNATCONVER2_A5896foTipoUsoEMP ;
      private decimal[] FNATCONVER2_A4459foPar6 ;
      private decimal[] FNATCONVER2_A4458foPar5 ;
      private decimal[] FNATCONVER2_A4457foPar4 ;
      private decimal[] FNATCONVER2_A4456foPar3 ;
      private decimal[] FNATCONVER2_A4455foPar2 ;
      private decimal[] FNATCONVER2_A4454foPar1 ;
      private short[] FNATCONVER2_A4453foEntrada ;
      private short[] FNATCONVER2_A4452foSimples ;
      private short[] FNATCONVER2_A3972foRPL ;
      private short[] FNATCONVER2_A1202fousr ;
      private DateTime[] FNATCONVER2_A1201fodtalt ;
      private string[] FNATCONVER2_A1200fohisP ;
      private string[] FNATCONVER2_A1199fohisV ;
      private string[] FNATCONVER2_A1198focontaCP ;
      private string[] FNATCONVER2_A1197focontaDP ;
      private string[] FNATCONVER2_A1196focontaCV ;
      private string[] FNATCONVER2_A1195focontaDV ;
      private string[] FNATCONVER2_A1194fonome ;
      private short[] FNATCONVER2_A1193focod ;
   }

   /// <summary>
   /// Defines the SQL for both cursors and moves values between the fetched rows or the insert
   /// parameters and the object arrays held by fnatconversion.
   /// </summary>
   public class fnatconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in the returned array is the number used by
      /// pr_default.execute: 0 is the read-only select loop and 1 is the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every helper instance and are built only on the
    /// first call to cursorDefinitions.
    /// </summary>
    private static CursorDef[] def ;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmFNATCONVER2;
          prmFNATCONVER2 = new Object[] {
          } ;
          Object[] prmFNATCONVER3;
          // Each entry gives a parameter name, SQL type, length and scale, in the same order as
          // the VALUES list. The Char sizes 60, 15 and 1 match the lengths used when these columns
          // are read in getResults.
          prmFNATCONVER3 = new Object[] {
          new Object[] {"@AV2focod",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV3fonome",SqlDbType.Char,60,0} ,
          new Object[] {"@AV4focontaDV",SqlDbType.Char,15,0} ,
          new Object[] {"@AV5focontaCV",SqlDbType.Char,15,0} ,
          new Object[] {"@AV6focontaDP",SqlDbType.Char,15,0} ,
          new Object[] {"@AV7focontaCP",SqlDbType.Char,15,0} ,
          new Object[] {"@AV8fohisV",SqlDbType.VarChar,60,0} ,
          new Object[] {"@AV9fohisP",SqlDbType.VarChar,60,0} ,
          new Object[] {"@AV10fodtalt",SqlDbType.DateTime,10,8} ,
          new Object[] {"@AV11fousr",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV12foRPL",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV13foSimples",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV14foEntrada",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV15foPar1",SqlDbType.Decimal,14,2} ,
          new Object[] {"@AV16foPar2",SqlDbType.Decimal,14,2} ,
          new Object[] {"@AV17foPar3",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV18foPar4",SqlDbType.Decimal,14,2} ,
          new Object[] {"@AV19foPar5",SqlDbType.Decimal,14,2} ,
          new Object[] {"@AV20foPar6",SqlDbType.Decimal,14,2} ,
          new Object[] {"@AV21foTipoUsoEMP",SqlDbType.Char,1,0} ,
          new Object[] {"@AV22foPar90",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV23foPar91",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV24foPar92",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AV25foPar93",SqlDbType.Int,8,0} ,
          new Object[] {"@AV26foPar94",SqlDbType.Decimal,14,2} ,
          new Object[] {"@AV27foPar95",SqlDbType.DateTime,8,0}
          } ;
          // The SELECT lists its columns in the same order as the buffers passed to the provider,
          // and ORDER BY focod sets the order of the inserts. The INSERT fills all 26 GXA0054
          // columns from the 26 parameters in turn.
          def = new CursorDef[] {
              new CursorDef("FNATCONVER2", "SELECT [foTipoUsoEMP], [foPar6], [foPar5], [foPar4], [foPar3], [foPar2], [foPar1], [foEntrada], [foSimples], [foRPL], [fousr], [fodtalt], [fohisP], [fohisV], [focontaCP], [focontaDP], [focontaCV], [focontaDV], [fonome], [focod] FROM [fnat] ORDER BY [focod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmFNATCONVER2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("FNATCONVER3", "INSERT INTO [GXA0054]([focod], [fonome], [focontaDV], [focontaCV], [focontaDP], [focontaCP], [fohisV], [fohisP], [fodtalt], [fousr], [foRPL], [foSimples], [foEntrada], [foPar1], [foPar2], [foPar3], [foPar4], [foPar5], [foPar6], [foTipoUsoEMP], [foPar90], [foPar91], [foPar92], [foPar93], [foPar94], [foPar95]) VALUES(@AV2focod, @AV3fonome, @AV4focontaDV, @AV5focontaCV, @AV6focontaDP, @AV7focontaCP, @AV8fohisV, @AV9fohisP, @AV10fodtalt, @AV11fousr, @AV12foRPL, @AV13foSimples, @AV14foEntrada, @AV15foPar1, @AV16foPar2, @AV17foPar3, @AV18foPar4, @AV19foPar5, @AV20foPar6, @AV21foTipoUsoEMP, @AV22foPar90, @AV23foPar91, @AV24foPar92, @AV25foPar93, @AV26foPar94, @AV27foPar95)", GxErrorMask.GX_NOMASK,prmFNATCONVER3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 returns rows. SELECT column n, counted from 1, goes to element 0 of
       // buf[n-1]. For example, column 20 (focod) is read with getShort(20) and stored in buf[19].
       // The second argument of getString is the column's Char length.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((short[]) buf[10])[0] = rslt.getShort(11);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(12);
                ((string[]) buf[12])[0] = rslt.getVarchar(13);
                ((string[]) buf[13])[0] = rslt.getVarchar(14);
                ((string[]) buf[14])[0] = rslt.getString(15, 15);
                ((string[]) buf[15])[0] = rslt.getString(16, 15);
                ((string[]) buf[16])[0] = rslt.getString(17, 15);
                ((string[]) buf[17])[0] = rslt.getString(18, 15);
                ((string[]) buf[18])[0] = rslt.getString(19, 60);
                ((short[]) buf[19])[0] = rslt.getShort(20);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Only cursor 1 takes parameters. Parameters 1 to 20 come from parms[0] to parms[19].
       // Parameter 21+k uses the flag in parms[20+2k] and the value in parms[21+2k]. For example,
       // k=5 reads its flag from parms[30] and its value from parms[31] to fill parameter 26,
       // foPar95. Each cast must match the boxed type exactly.
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (string)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                stmt.SetParameter(8, (string)parms[7]);
                stmt.SetParameterDatetime(9, (DateTime)parms[8]);
                stmt.SetParameter(10, (short)parms[9]);
                stmt.SetParameter(11, (short)parms[10]);
                stmt.SetParameter(12, (short)parms[11]);
                stmt.SetParameter(13, (short)parms[12]);
                stmt.SetParameter(14, (decimal)parms[13]);
                stmt.SetParameter(15, (decimal)parms[14]);
                stmt.SetParameter(16, (short)parms[15]);
                stmt.SetParameter(17, (decimal)parms[16]);
                stmt.SetParameter(18, (decimal)parms[17]);
                stmt.SetParameter(19, (decimal)parms[18]);
                stmt.SetParameter(20, (string)parms[19]);
                // A true flag sends NULL typed to match the column and ignores the value beside
                // it. A false flag unboxes and sends the value.
                if ( (bool)parms[20] )
                {
                   stmt.setNull( 21 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(21, (short)parms[21]);
                }
                if ( (bool)parms[22] )
                {
                   stmt.setNull( 22 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(22, (short)parms[23]);
                }
                if ( (bool)parms[24] )
                {
                   stmt.setNull( 23 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(23, (short)parms[25]);
                }
                if ( (bool)parms[26] )
                {
                   stmt.setNull( 24 , SqlDbType.Int );
                }
                else
                {
                   // The int cast matches AV25foPar93, which is the only int field in the argument
                   // list.
                   stmt.SetParameter(24, (int)parms[27]);
                }
                if ( (bool)parms[28] )
                {
                   stmt.setNull( 25 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(25, (decimal)parms[29]);
                }
                if ( (bool)parms[30] )
                {
                   stmt.setNull( 26 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(26, (DateTime)parms[31]);
                }
                return;
       }
    }

 }

}
