/*
 * Wraps a procedure that loads by name and runs the class uwcarregar_arquivo, passing it this
 * object's context, remote handle and model context. Constructors that build their own context
 * mark the object as main; those that receive a context share the caller's and are not main, so
 * cleanup closes connections only when this object owns them. executeSubmit runs the same work on
 * a thread-pool thread using a fresh instance.
 */
using System;
using EldeRen.Data;
using EldeRen.Application;
namespace EldeRen.Programs {
   public class @wcarregar_arquivo : EldeRen.Windows.GXWinProcedure
   {
      private EldeRen.Data.IGxDataStore dsDefault ;
      private Object[] args = new Object[]{ } ;
      /// <summary>
      /// Builds its own context and loads the data stores before looking up "Default", so this
      /// instance owns the connections.
      /// </summary>
      public wcarregar_arquivo( int    hnd ,
                                com.elderen.ModelContext          jContext )
                   : base( hnd, jContext )
      {
         IsMain = true;
         context = (EldeRen.Application.IGxContext) new EldeRen.Application.GxContext();
         EldeRen.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }

      public @wcarregar_arquivo( )
      {
         context = (EldeRen.Application.IGxContext) new EldeRen.Application.GxContext();
         EldeRen.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Uses the caller's context, so cleanup leaves its connections open for the caller.
      /// </summary>
      public wcarregar_arquivo( EldeRen.Application.IGxContext context )
         :base( - 1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }
      public wcarregar_arquivo( EldeRen.Application.IGxContext context ,
                                int    hnd ,
                                com.elderen.ModelContext          jContext )
                   : base( hnd, jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public  void release( )
      {
      }

      public   void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Creates a second instance, copies the submit settings from this context into it, and
      /// initializes it before queuing, so the background run does not use this object's state.
      /// </summary>
      public  void executeSubmit( )
      {
         wcarregar_arquivo executePrivateObject = new wcarregar_arquivo();
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), executePrivateObject);
      }

      /// <summary>
      /// Logs any failure to the event log under "Design" and then rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wcarregar_arquivo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             EldeRen.Utils.GXUtil.SaveToEventLog("Design", e);
             throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {} ;
         // The target is resolved at runtime by its name and type, and it receives an empty
         // argument array.
         EldeRen.Metadata.ClassLoader.Execute( "uwcarregar_arquivo", "EldeRen.Programs.uwcarregar_arquivo", new Object[] {context ,remoteHandle ,jContext }, "execute", args);
         cleanup();
      }

      public override int getOutputType( )
      {
         return EldeRen.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public  void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for an object that created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override  void initialize( )
      {
         context.Gx_err = 0 ;
      }

   }
}
