/*
 * Supplies the reorganization's data layer with its SQL statements as cursors and moves values in
 * and out of them by cursor number. getCursors builds one cursor per entry of a static definition
 * table, filling that table on first use. setParameters binds the inputs of the two look-up
 * queries, and getResults copies each fetched row into the caller's one-element buffers. The
 * position of a statement in the table is its cursor number, which the hard-coded case labels here
 * and the execute(45) and execute(46) calls of PreviousCheck rely on.
 */
using System;
using System.Data;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;

namespace EldeRen.Programs {
   /// <summary>
   /// Data-store helper of reorg. Cursors 0 to 44 count the rows of the tables TablesCount reports,
   /// in its order; 45 and 46 read the schema (the user's default one, then the owner's); 47 is the
   /// table look-up of tableexist and 48 the column look-up of ColumnExist.
   /// </summary>
   public class reorg__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index in the returned array is the cursor number the caller passes to execute,
      /// getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This must come first, because def stays null until cursorDefinitions fills it and
         // def.Length would throw.
         cursorDefinitions();
         // With 45 count statements and four look-ups, the array has 49 slots, numbered 0 to 48.
         ICursor[] cmds = new ICursor[def.Length];
         for ( int i = 0 ; i < def.Length ; i++ )
         {
            // Each call makes new cursor objects, but all of them wrap the same static
            // definitions.
            cmds[i] = new ForEachCursor(def[i]);
         }
         return cmds;
      }

      /// <summary>
      /// The table is static, so it is built once per process by the first helper that needs it.
      /// Each CursorDef is given that helper as this, and later instances reuse those same
      /// definitions.
      /// </summary>
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         // The null check is the only guard against a rebuild; once set, def is never replaced.
         if ( def == null )
         {
            // The count and schema statements take no input, so they share this empty parameter
            // list.
            Object[] prmNone = new Object[] {
            } ;
            // These are the table look-up's inputs, in the order setParameters binds them: first
            // the table name, then the schema, each a VarChar of up to 128 characters.
            Object[] prmP001C49 = new Object[] {
            new Object[] {"@sTableName",SqlDbType.VarChar,128,0} ,
            new Object[] {"@sMySchemaName",SqlDbType.VarChar,128,0}
            } ;
            // The column look-up uses the same two inputs as the table look-up, with the column
            // name added as a third.
            Object[] prmP001D50 = new Object[] {
            new Object[] {"@sTableName",SqlDbType.VarChar,128,0} ,
            new Object[] {"@sMySchemaName",SqlDbType.VarChar,128,0} ,
            new Object[] {"@sMyColumnName",SqlDbType.VarChar,128,0}
            } ;
            // The entries' order is their cursor numbering. A statement inserted anywhere before
            // SCHEMA_NAME() would move the schema and look-up statements off 45 to 48 and break
            // every case label below. SCHEMA_NAME() is the caller's default schema in SQL Server,
            // and SCHEMA_NAME(1) is the schema with id 1, which is read when the first comes back
            // empty.
            def = new CursorDef[] {
                new CursorDef("Countcalan", "SELECT COUNT(*) FROM [calan] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countcaped", "SELECT COUNT(*) FROM [caped] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countcbxlan", "SELECT COUNT(*) FROM [cbxlan] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countdemp", "SELECT COUNT(*) FROM [demp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countdcli", "SELECT COUNT(*) FROM [dcli] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countdfor", "SELECT COUNT(*) FROM [dfor] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countdusr", "SELECT COUNT(*) FROM [dusr] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countfnat", "SELECT COUNT(*) FROM [fnat] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countmgr", "SELECT COUNT(*) FROM [mgr] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countmpro", "SELECT COUNT(*) FROM [mpro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countmum", "SELECT COUNT(*) FROM [mum] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countrdoc", "SELECT COUNT(*) FROM [rdoc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countrfat", "SELECT COUNT(*) FROM [rfat] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countrpag", "SELECT COUNT(*) FROM [rpag] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countrtit", "SELECT COUNT(*) FROM [rtit] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countlfgia", "SELECT COUNT(*) FROM [lfgia] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countlflan", "SELECT COUNT(*) FROM [lflan] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountpdvCFG", "SELECT COUNT(*) FROM [pdvCFG] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountmestPP", "SELECT COUNT(*) FROM [mestPP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpPolP", "SELECT COUNT(*) FROM [gpPolP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountmGrade", "SELECT COUNT(*) FROM [mGrade] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpTan", "SELECT COUNT(*) FROM [gpTan] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpLan", "SELECT COUNT(*) FROM [gpLan] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpLanLR", "SELECT COUNT(*) FROM [gpLanLR] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpLanLT", "SELECT COUNT(*) FROM [gpLanLT] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpLanLM", "SELECT COUNT(*) FROM [gpLanLM] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountcapedP", "SELECT COUNT(*) FROM [capedP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countfnota", "SELECT COUNT(*) FROM [fnota] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countmlote", "SELECT COUNT(*) FROM [mlote] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countdest", "SELECT COUNT(*) FROM [dest] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Counttabtmp", "SELECT COUNT(*) FROM [tabtmp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpLanLC", "SELECT COUNT(*) FROM [gpLanLC] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("Countmkar", "SELECT COUNT(*) FROM [mkar] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountMICROdoc", "SELECT COUNT(*) FROM [MICROdoc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountmkarPP", "SELECT COUNT(*) FROM [mkarPP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountfnotaC", "SELECT COUNT(*) FROM [fnotaC] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountfnotaP", "SELECT COUNT(*) FROM [fnotaP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountfnotaPP", "SELECT COUNT(*) FROM [fnotaPP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpLanLD", "SELECT COUNT(*) FROM [gpLanLD] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountgpLanLA", "SELECT COUNT(*) FROM [gpLanLA] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountlflanPro", "SELECT COUNT(*) FROM [lflanPro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountdcliFrota", "SELECT COUNT(*) FROM [dcliFrota] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountMDFe", "SELECT COUNT(*) FROM [MDFe] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountMDFeIDF", "SELECT COUNT(*) FROM [MDFeIDF] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("CountMDFeMRVP", "SELECT COUNT(*) FROM [MDFeMRVP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P001A47", "SELECT SCHEMA_NAME() ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P001B48", "SELECT SCHEMA_NAME(1) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P001C49", "SELECT [TABLE_NAME], [TABLE_SCHEMA] FROM INFORMATION_SCHEMA.TABLES WHERE ([TABLE_NAME] = @sTableName) AND ([TABLE_SCHEMA] = @sMySchemaName) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001C49,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P001D50", "SELECT [TABLE_NAME], [TABLE_SCHEMA], [COLUMN_NAME] FROM INFORMATION_SCHEMA.COLUMNS WHERE ([TABLE_NAME] = @sTableName) AND ([TABLE_SCHEMA] = @sMySchemaName) AND ([COLUMN_NAME] = @sMyColumnName) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D50,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// This copies the current row into the caller's buffers, where each buf[k] is a one-element
      /// array read at index 0. Column numbers passed to rslt start at 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The case labels must match the positions in def. A cursor added without its own case
         // falls to default and is read as an int count.
         switch ( cursor )
         {
               // The two schema queries return a single varchar column, so they share this branch.
               case 45 :
               case 46 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  // PreviousCheck takes the value from P001A47_AsSchemaVar[0] or
                  // P001B48_AsSchemaVar[0]. If the second query also finds no row, sSchemaVar
                  // keeps its previous value.
                  return;
               // The table look-up returns the name and schema that matched. The caller learns
               // that the table exists from whether a row came back, not from these values.
               case 47 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // The column look-up returns table, schema and column, in that order, into buf[0]
               // to buf[2].
               case 48 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // The default branch covers cursors 0 to 44. COUNT(*) returns an int in SQL Server,
               // so getInt reads it whole.
               default :
                  // The table counts.
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  // An empty table gives 0 here, not a missing row, since COUNT(*) always returns
                  // exactly one row.
                  return;
         }
      }

      /// <summary>
      /// Values are bound by position, 1-based, in the order the @ names are listed in the prm
      /// arrays. Cursors 0 to 46 have no parameters and match no case.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 47 :
                  // parms[0] is the table name and parms[1] the schema. They must be passed in
                  // this order, because a swap would match no row and make an existing table look
                  // missing.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 48 :
                  // The column look-up binds the same first two values, then parms[2], the column
                  // name.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}
