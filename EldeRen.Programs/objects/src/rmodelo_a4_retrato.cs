/*
 * Runs the armodelo_a4_retrato report by naming it to the class loader and passing this object's
 * context, handles and output device; afterwards it reads the possibly changed output device back.
 * execute and executeSubmit run initialize and then executePrivate, either inline or on a
 * thread-pool thread. executePrivate ends with cleanup, which closes connections only when this
 * instance built its own context.
 */
using System;
using EldeRen;
using System.Threading;
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Data.ADO;
using EldeRen.Data.NTier;
using EldeRen.Procedure;
using EldeRen.Metadata;
using EldeRen.Utils;
using EldeRen.Windows;
using EldeRen.Programs;
namespace EldeRen.Programs {
   public class rmodelo_a4_retrato_wrapper : GXJWin
   {
      public rmodelo_a4_retrato_wrapper( int hnd ,  com.elderen.ModelContext jContext) : base ( hnd , jContext)
      {
      }
   }

}
namespace EldeRen.Programs {
   public class rmodelo_a4_retrato : GXWinProcedure
   {

      /// <summary>
      /// Every constructor fetches the "Default" data store from its context; the two that build
      /// their own context set IsMain so that cleanup closes its connections.
      /// </summary>
      public rmodelo_a4_retrato( int hnd ,  com.elderen.ModelContext jContext) : base ( hnd , jContext)
      {
         this.IsMain = true;
         context = ((IGxContext)new GxContext()) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }

      public rmodelo_a4_retrato( )
      {
         context = ((IGxContext)new GxContext()) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
      }

      public rmodelo_a4_retrato( IGxContext context ) : base ( -1 , null)
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public rmodelo_a4_retrato( IGxContext context ,  int hnd,  com.elderen.ModelContext jContext ) : base ( hnd , jContext)
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref String aP0_Gx_out )
      {
         this.Gx_out = aP0_Gx_out;
         initialize();
         executePrivate();
         aP0_Gx_out=this.Gx_out;
      }

      public String executeUdp( )
      {
         this.Gx_out = aP0_Gx_out;
         initialize();
         executePrivate();
         aP0_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// The queued run uses a new instance whose context takes its submit settings from this one;
      /// this call returns before that run finishes.
      /// </summary>
      public void executeSubmit( ref String aP0_Gx_out )
      {
         rmodelo_a4_retrato objrmodelo_a4_retrato;
         objrmodelo_a4_retrato = new rmodelo_a4_retrato();
         objrmodelo_a4_retrato.Gx_out = aP0_Gx_out;
         objrmodelo_a4_retrato.context.SetSubmitInitialConfig(context);
         objrmodelo_a4_retrato.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objrmodelo_a4_retrato);
         aP0_Gx_out=this.Gx_out;
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rmodelo_a4_retrato)stateInfo).executePrivate( ) ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The output device is passed in a one-element array because the report's execute takes
         // it by ref; after the call the slot is read back.
         args = new Object[] {(String)Gx_out} ;
         // These constructor arguments fit the report's (context, handle, model context)
         // constructor, which sets IsMain to false, so the report's own cleanup neither waits for
         // the printer nor closes this shared context's connections.
         EldeRen.Metadata.ClassLoader.Execute("armodelo_a4_retrato","EldeRen.Programs.armodelo_a4_retrato", new Object[] {context,remoteHandle,jContext}, "execute" , args);
         if ( ( args != null ) && ( args.Length == 1 ) )
         {
            Gx_out = (String)args[0] ;
         }
         this.cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private String Gx_out ;
      private IGxDataStore dsDefault ;
      private String aP0_Gx_out ;
      private Object[] args ;
   }

}
