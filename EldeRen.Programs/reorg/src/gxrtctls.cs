using System;
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Data.ADO;

namespace EldeRen.Programs {
   /// <summary>
   /// The runtime check a reorganization makes before it changes anything: the "Default" data
   /// store's database must answer. Status is 0 when it does; 1, with the reason told, when not.
   /// </summary>
   public class gxrtctls
   {
      private IGxContext context ;

      public gxrtctls( IGxContext context )
      {
         this.context = context;
      }

      public void execute( out short Status )
      {
         IGxDataStore dsDefault = context.GetDataStore("Default");
         try
         {
            GxCommand check = new GxCommand(dsDefault.Db, " SELECT 1 ", dsDefault, 0, true, false, null);
            check.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            check.ExecuteStmt();
            check.Drop();
            Status = 0;
         }
         catch ( Exception e )
         {
            Console.WriteLine("The database of data store Default can't be reached: " + e.Message);
            Status = 1;
         }
      }
   }

}
