using System;
using EldeRen.Configuration;
using EldeRen.Reorg;
using EldeRen.Resources;

namespace EldeRen.Programs {
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Program start: "\config:FILE" names the settings file; "-recordcount" and "-resume" are
      /// read by the runtime. Exit code 1 when the check fails or a block fails.
      /// </summary>
      public static int Main( string[] args )
      {
         foreach ( string arg in args )
         {
            if ( arg.StartsWith(@"\config:") )
            {
               Config.ConfigFileName = arg.Substring(8);
            }
         }
         reorg program = new reorg();
         program.execute();
         program.context.CloseConnections();
         return ( ( program.ErrCode != 0 ) || ( program.ReorgExecute.Failure != null ) ) ? 1 : 0 ;
      }

      /// <summary>
      /// The database must be in the shape this reorganization starts from: every table it counts
      /// is there, and so are the demp columns it renames. A miss is told, ErrCode is set and
      /// nothing is changed.
      /// </summary>
      private bool PreviousCheck( )
      {
         /* Using cursor P001A47 */
         pr_default.execute(45);
         if ( (pr_default.getStatus(45) != 101) )
         {
            sSchemaVar = P001A47_AsSchemaVar[0] ;
         }
         pr_default.close(45);
         if ( String.IsNullOrEmpty(sSchemaVar.Trim()) )
         {
            /* Using cursor P001B48 */
            pr_default.execute(46);
            if ( (pr_default.getStatus(46) != 101) )
            {
               sSchemaVar = P001B48_AsSchemaVar[0] ;
            }
            pr_default.close(46);
         }
         foreach ( string table in new string[] {"calan", "caped", "cbxlan", "demp", "dcli", "dfor", "dusr", "fnat", "mgr", "mpro", "mum", "rdoc", "rfat", "rpag", "rtit", "lfgia", "lflan", "pdvCFG", "mestPP", "gpPolP", "mGrade", "gpTan", "gpLan", "gpLanLR", "gpLanLT", "gpLanLM", "capedP", "fnota", "mlote", "dest", "tabtmp", "gpLanLC", "mkar", "MICROdoc", "mkarPP", "fnotaC", "fnotaP", "fnotaPP", "gpLanLD", "gpLanLA", "lflanPro", "dcliFrota", "MDFe", "MDFeIDF", "MDFeMRVP"} )
         {
            if ( ! tableexist( table, sSchemaVar) )
            {
               _ReorgReader.NotifyMessage(GXResourceManager.GetMessage("GXM_table_not_exist", new object[] {table}), null);
               ErrCode = 1;
               return false;
            }
         }
         foreach ( string column in new string[] {"dempNFesp", "dempsmoeda"} )
         {
            if ( ! ColumnExist( "demp", sSchemaVar, column) )
            {
               _ReorgReader.NotifyMessage(GXResourceManager.GetMessage("GXM_column_not_exist", new object[] {"demp", column}), null);
               ErrCode = 1;
               return false;
            }
         }
         return true;
      }

   }

}
