/*
 * Builds seven SQL Server tables, and indexes on two of them, as part of a database
 * reorganization. Each public method sends literal DDL text through GxCommand on the dsDefault
 * data store, and every method uses the same pattern. It first tries the CREATE, and if that
 * throws, it drops the object with not-found errors masked and runs the CREATE again, so on
 * success the object matches the definition in the string. The RGZ field holds one command at a
 * time and is released with Drop after each statement. Where a method also builds an index, the
 * table step comes first, because the index statements name that table.
 */
using System;
using EldeRen.Configuration;
using EldeRen.Data;
using EldeRen.Data.ADO;
using EldeRen.Reorg;
using EldeRen.Utils;

namespace EldeRen.Programs {
   public partial class reorg : GXReorganization {
      /// <summary>
      /// Creates LFLANNSU, whose primary key has six columns, and then the ILFLANNSUCOD index. The
      /// table step must finish first, because both the index create and the index drop name
      /// LFLANNSU. If the first CREATE fails because the table already existed, the catch path
      /// drops it, so any rows it held are gone before the index step runs.
      /// </summary>
      public void CreateLFLANNSU()
      {
         // Holds one statement at a time; each step overwrites it before building a command from
         // it.
         string sFullSQL;
         // The first attempt assumes the table is absent. Any exception that ExecuteStmt raises
         // here, for example because a table of this name already exists, sends control to the
         // drop-and-recreate path below.
         try
         {
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [LFLANNSU] ([dempcod] smallint NOT NULL , [LFNSUtipo] smallint NOT NULL , [LFNSUcod] decimal( 15) NOT NULL , [LFNSUes] char(1) NOT NULL , [LFNSUserie] char(3) NOT NULL , [LFNSUclifor] int NOT NULL , [LFNSUdoc] decimal( 15) NOT NULL , [LFNSUnomeCF] varchar(40) NOT NULL , [LFNSUid] char(44) NOT NULL , [LFNSUcgc] char(14) NOT NULL , [LFNSUinscEst] varchar(17) NOT NULL , [LFNSUdtemi] datetime NOT NULL , [LFNSUdtcon] datetime NOT NULL , [LFNSUvrcont] money NOT NULL , [LFNSUDigestvalue] varchar(MAX) NOT NULL , [LFNSUdataHRec] datetime NOT NULL , [LFNSUtpNF] smallint NOT NULL , [LFNSUsitNFe] smallint NOT NULL , [LFNSUsitConf] smallint NOT NULL , [LFNSUDhEvento] datetime NOT NULL , [LFNSUtpEvento] int NOT NULL , [LFNSUSeqEvento] smallint NOT NULL , [LFNSUDescEvento] varchar(60) NOT NULL , [LFNSUxCorrecao] varchar(5000) NOT NULL , [LFNSUtipoEvento] smallint NOT NULL , [LFNSUxml] varchar(MAX) NOT NULL , [LFNSUpar90] smallint NOT NULL , [LFNSUpar91] smallint NOT NULL , [LFNSUpar92] int NOT NULL , [LFNSUpar93] decimal( 14) NOT NULL , [LFNSUpar94] money NOT NULL , [LFNSUpar95] money NOT NULL , [LFNSUpar96] decimal( 14, 4) NOT NULL , [LFNSUpar97] datetime NOT NULL , [LFNSUpar98] smallint NOT NULL , [LFNSUpar99] varchar(400) NOT NULL , [LFNSUrpl] smallint NOT NULL , [LFNSUdtalt] datetime NOT NULL , [LFNSUusr] smallint NOT NULL , PRIMARY KEY([dempcod], [LFNSUtipo], [LFNSUcod], [LFNSUes], [LFNSUserie], [LFNSUclifor]))  ";
            // RGZ is reassigned for every statement, so only one command is held at a time. Every
            // DDL statement in these methods passes the same constructor arguments; only the SQL
            // text changes.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				// The create is not given GX_MASKNOTFOUND, which the drop below does use, so a
				// failing CREATE is not masked as a missing object and can reach the catch.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				// Releases the command once it has run; the next statement builds a new one into
				// the same field.
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop table' command */
            sFullSQL = " DROP TABLE [LFLANNSU] ";
            // DROP TABLE removes the existing table together with its rows and indexes, so the
            // recreate below starts from an empty table.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				// GX_MASKNOTFOUND is added for the drop, so a table that does not exist does not
				// stop the recreate. That case arises when the first create failed for some other
				// reason.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [LFLANNSU] ([dempcod] smallint NOT NULL , [LFNSUtipo] smallint NOT NULL , [LFNSUcod] decimal( 15) NOT NULL , [LFNSUes] char(1) NOT NULL , [LFNSUserie] char(3) NOT NULL , [LFNSUclifor] int NOT NULL , [LFNSUdoc] decimal( 15) NOT NULL , [LFNSUnomeCF] varchar(40) NOT NULL , [LFNSUid] char(44) NOT NULL , [LFNSUcgc] char(14) NOT NULL , [LFNSUinscEst] varchar(17) NOT NULL , [LFNSUdtemi] datetime NOT NULL , [LFNSUdtcon] datetime NOT NULL , [LFNSUvrcont] money NOT NULL , [LFNSUDigestvalue] varchar(MAX) NOT NULL , [LFNSUdataHRec] datetime NOT NULL , [LFNSUtpNF] smallint NOT NULL , [LFNSUsitNFe] smallint NOT NULL , [LFNSUsitConf] smallint NOT NULL , [LFNSUDhEvento] datetime NOT NULL , [LFNSUtpEvento] int NOT NULL , [LFNSUSeqEvento] smallint NOT NULL , [LFNSUDescEvento] varchar(60) NOT NULL , [LFNSUxCorrecao] varchar(5000) NOT NULL , [LFNSUtipoEvento] smallint NOT NULL , [LFNSUxml] varchar(MAX) NOT NULL , [LFNSUpar90] smallint NOT NULL , [LFNSUpar91] smallint NOT NULL , [LFNSUpar92] int NOT NULL , [LFNSUpar93] decimal( 14) NOT NULL , [LFNSUpar94] money NOT NULL , [LFNSUpar95] money NOT NULL , [LFNSUpar96] decimal( 14, 4) NOT NULL , [LFNSUpar97] datetime NOT NULL , [LFNSUpar98] smallint NOT NULL , [LFNSUpar99] varchar(400) NOT NULL , [LFNSUrpl] smallint NOT NULL , [LFNSUdtalt] datetime NOT NULL , [LFNSUusr] smallint NOT NULL , PRIMARY KEY([dempcod], [LFNSUtipo], [LFNSUcod], [LFNSUes], [LFNSUserie], [LFNSUclifor]))  ";
            // This second CREATE has no try of its own, so if it fails too, the exception leaves
            // CreateLFLANNSU and the index step never runs. Its text must stay identical to the
            // CREATE in the try, or the table's shape would depend on which path ran.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         // The index step has its own try, so a failure here does not undo the table that was just
         // created.
         try
         {
            /* String 'create index' command, tablename, tablenumber */
            sFullSQL = " CREATE NONCLUSTERED INDEX [ILFLANNSUCOD] ON [LFLANNSU] ([dempcod] ,[LFNSUtipo] ,[LFNSUcod] DESC,[LFNSUdtemi] ) ";
            // Nonclustered index on dempcod, LFNSUtipo, LFNSUcod in descending order, then
            // LFNSUdtemi. Within one dempcod and LFNSUtipo, rows with LFNSUcod 9 and 5 are ordered
            // 9 first, so a scan of that prefix reaches the highest code first.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop index' command */
            sFullSQL = " DROP INDEX [ILFLANNSUCOD] ON [LFLANNSU] ";
            // SQL Server's DROP INDEX ... ON form names both the index and its table.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				// Not-found is masked, so a missing index simply lets the recreate below go ahead.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create index' command, tablename, tablenumber */
            sFullSQL = " CREATE NONCLUSTERED INDEX [ILFLANNSUCOD] ON [LFLANNSU] ([dempcod] ,[LFNSUtipo] ,[LFNSUcod] DESC,[LFNSUdtemi] ) ";
            // As with the table, this last CREATE is unguarded, and its text must match the one in
            // the try above.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates MDFeSeg, keyed by dempcod, MDFcod, MDFserie and MDFSegSeq, with no secondary
      /// index. Several rows may share one dempcod, MDFcod and MDFserie as long as MDFSegSeq
      /// differs. Rows (1, 100, '1', 1) and (1, 100, '1', 2) can both exist, while inserting (1,
      /// 100, '1', 1) a second time violates the key.
      /// </summary>
      public void CreateMDFeSeg()
      {
         string sFullSQL;
         // Every column is NOT NULL and no defaults are declared, so each insert must supply a
         // value for all 21 columns.
         try
         {
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [MDFeSeg] ([dempcod] smallint NOT NULL , [MDFcod] int NOT NULL , [MDFserie] char(3) NOT NULL , [MDFSegSeq] smallint NOT NULL , [MDFSegRespSeg] smallint NOT NULL , [MDFSegTipoFJ] char(1) NOT NULL , [MDFSegCPFCNPJresp] char(14) NOT NULL , [MDFSegxSeg] char(30) NOT NULL , [MDFSegCNPJ] char(14) NOT NULL , [MDFSegnApol] char(20) NOT NULL , [MDFSegnAver] char(40) NOT NULL , [MDFSpar90] smallint NOT NULL , [MDFSpar91] smallint NOT NULL , [MDFSpar92] int NOT NULL , [MDFSpar93] decimal( 14) NOT NULL , [MDFSpar94] money NOT NULL , [MDFSpar95] decimal( 14, 4) NOT NULL , [MDFSpar96] decimal( 15, 4) NOT NULL , [MDFSpar97] varchar(200) NOT NULL , [MDFSpar98] varchar(60) NOT NULL , [MDFSpar99] datetime NOT NULL , PRIMARY KEY([dempcod], [MDFcod], [MDFserie], [MDFSegSeq]))  ";
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				// The char columns, such as MDFSegCPFCNPJresp char(14), are fixed length, so an
				// 11-character value is stored padded with trailing spaces to 14.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop table' command */
            sFullSQL = " DROP TABLE [MDFeSeg] ";
            // Same recovery as the other tables: drop with not-found masked, then recreate once
            // more without a guard.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [MDFeSeg] ([dempcod] smallint NOT NULL , [MDFcod] int NOT NULL , [MDFserie] char(3) NOT NULL , [MDFSegSeq] smallint NOT NULL , [MDFSegRespSeg] smallint NOT NULL , [MDFSegTipoFJ] char(1) NOT NULL , [MDFSegCPFCNPJresp] char(14) NOT NULL , [MDFSegxSeg] char(30) NOT NULL , [MDFSegCNPJ] char(14) NOT NULL , [MDFSegnApol] char(20) NOT NULL , [MDFSegnAver] char(40) NOT NULL , [MDFSpar90] smallint NOT NULL , [MDFSpar91] smallint NOT NULL , [MDFSpar92] int NOT NULL , [MDFSpar93] decimal( 14) NOT NULL , [MDFSpar94] money NOT NULL , [MDFSpar95] decimal( 14, 4) NOT NULL , [MDFSpar96] decimal( 15, 4) NOT NULL , [MDFSpar97] varchar(200) NOT NULL , [MDFSpar98] varchar(60) NOT NULL , [MDFSpar99] datetime NOT NULL , PRIMARY KEY([dempcod], [MDFcod], [MDFserie], [MDFSegSeq]))  ";
            // This recreate's text must match the CREATE in the try; a failure here propagates to
            // the caller.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates MDFePerigosos. Its key starts with the same dempcod, MDFcod and MDFserie as
      /// MDFeSeg's and ends with its own MDFPseq, so each can hold several sequenced rows for one
      /// dempcod, MDFcod and MDFserie. No foreign key between the two tables is declared here.
      /// </summary>
      public void CreateMDFePerigosos()
      {
         string sFullSQL;
         // The precision limits the values. MDFPpar95, decimal(15, 4), holds up to
         // 99999999999.9999, while MDFPpar94, decimal(14, 4), stops at 9999999999.9999. Scale-less
         // MDFPpar92, decimal(14), takes whole numbers only.
         try
         {
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [MDFePerigosos] ([dempcod] smallint NOT NULL , [MDFcod] int NOT NULL , [MDFserie] char(3) NOT NULL , [MDFPseq] smallint NOT NULL , [MDFPnONU] char(4) NOT NULL , [MDFPxNomeAE] char(50) NOT NULL , [MDFPxClaRisco] char(40) NOT NULL , [MDFPgrEmb] char(6) NOT NULL , [MDFPqTotProd] char(20) NOT NULL , [MDFPqVoltipo] char(60) NOT NULL , [MDFPpar90] smallint NOT NULL , [MDFPpar91] int NOT NULL , [MDFPpar92] decimal( 14) NOT NULL , [MDFPpar93] money NOT NULL , [MDFPpar94] decimal( 14, 4) NOT NULL , [MDFPpar95] decimal( 15, 4) NOT NULL , [MDFPpar96] datetime NOT NULL , [MDFPpar97] varchar(200) NOT NULL , [MDFPpar98] smallint NOT NULL , [MDFPpar99] varchar(60) NOT NULL , PRIMARY KEY([dempcod], [MDFcod], [MDFserie], [MDFPseq]))  ";
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop table' command */
            sFullSQL = " DROP TABLE [MDFePerigosos] ";
            // The drop runs only when the first CREATE failed, and it discards any existing
            // MDFePerigosos rows.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [MDFePerigosos] ([dempcod] smallint NOT NULL , [MDFcod] int NOT NULL , [MDFserie] char(3) NOT NULL , [MDFPseq] smallint NOT NULL , [MDFPnONU] char(4) NOT NULL , [MDFPxNomeAE] char(50) NOT NULL , [MDFPxClaRisco] char(40) NOT NULL , [MDFPgrEmb] char(6) NOT NULL , [MDFPqTotProd] char(20) NOT NULL , [MDFPqVoltipo] char(60) NOT NULL , [MDFPpar90] smallint NOT NULL , [MDFPpar91] int NOT NULL , [MDFPpar92] decimal( 14) NOT NULL , [MDFPpar93] money NOT NULL , [MDFPpar94] decimal( 14, 4) NOT NULL , [MDFPpar95] decimal( 15, 4) NOT NULL , [MDFPpar96] datetime NOT NULL , [MDFPpar97] varchar(200) NOT NULL , [MDFPpar98] smallint NOT NULL , [MDFPpar99] varchar(60) NOT NULL , PRIMARY KEY([dempcod], [MDFcod], [MDFserie], [MDFPseq]))  ";
            // Unguarded recreate; a second failure leaves the method with the exception.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates lflanproPP with a ten-column primary key that runs from dempcod through
      /// lfProPPdoc. Because lfProPPdtval and lfProPPlote are part of the key, one lfProSeqItem of
      /// a document can hold several rows that differ only in those columns or in lfProPPdoc.
      /// </summary>
      public void CreatelflanproPP()
      {
         string sFullSQL;
         // lfProPPser is char(2) while lfserie is char(3), so a three-character value cannot be
         // stored in lfProPPser.
         try
         {
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [lflanproPP] ([dempcod] smallint NOT NULL , [lfES] char(1) NOT NULL , [lfdoc] decimal( 15) NOT NULL , [lfserie] char(3) NOT NULL , [lfclifor] int NOT NULL , [lfProSeqItem] int NOT NULL , [lfProduto] char(15) NOT NULL , [lfProPPdtval] datetime NOT NULL , [lfProPPlote] char(10) NOT NULL , [lfProPPdoc] int NOT NULL , [lfProPPser] char(2) NOT NULL , [lfProPPqtdis] money NOT NULL , [lfProPPfor] int NOT NULL , [lfProPPsis] char(3) NOT NULL , [lfProPPpar1] money NOT NULL , [lfProPPpar2] int NOT NULL , [lfProPPpar3] money NOT NULL , [lfProPPobs] varchar(40) NOT NULL , [lfProPPdtFab] datetime NOT NULL , [lfProPPpar90] smallint NOT NULL , [lfProPPpar91] smallint NOT NULL , [lfProPPpar92] int NOT NULL , [lfProPPpar93] decimal( 14) NOT NULL , [lfProPPpar94] varchar(500) NOT NULL , [lfProPPpar95] datetime NOT NULL , [lfProPPpar96] char(3) NOT NULL , [lfProPPpar97] decimal( 15, 4) NOT NULL , [lfProPPpar98] money NOT NULL , [lfProPPpar99] decimal( 14, 4) NOT NULL , PRIMARY KEY([dempcod], [lfES], [lfdoc], [lfserie], [lfclifor], [lfProSeqItem], [lfProduto], [lfProPPdtval], [lfProPPlote], [lfProPPdoc]))  ";
            // The PP column set here has the same types as capedPP's, from the par1 to par3 money
            // and int columns through par90 to par99, apart from the width of the ser column.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop table' command */
            sFullSQL = " DROP TABLE [lflanproPP] ";
            // Masked drop, then the recreate below; existing lflanproPP data does not survive this
            // path.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [lflanproPP] ([dempcod] smallint NOT NULL , [lfES] char(1) NOT NULL , [lfdoc] decimal( 15) NOT NULL , [lfserie] char(3) NOT NULL , [lfclifor] int NOT NULL , [lfProSeqItem] int NOT NULL , [lfProduto] char(15) NOT NULL , [lfProPPdtval] datetime NOT NULL , [lfProPPlote] char(10) NOT NULL , [lfProPPdoc] int NOT NULL , [lfProPPser] char(2) NOT NULL , [lfProPPqtdis] money NOT NULL , [lfProPPfor] int NOT NULL , [lfProPPsis] char(3) NOT NULL , [lfProPPpar1] money NOT NULL , [lfProPPpar2] int NOT NULL , [lfProPPpar3] money NOT NULL , [lfProPPobs] varchar(40) NOT NULL , [lfProPPdtFab] datetime NOT NULL , [lfProPPpar90] smallint NOT NULL , [lfProPPpar91] smallint NOT NULL , [lfProPPpar92] int NOT NULL , [lfProPPpar93] decimal( 14) NOT NULL , [lfProPPpar94] varchar(500) NOT NULL , [lfProPPpar95] datetime NOT NULL , [lfProPPpar96] char(3) NOT NULL , [lfProPPpar97] decimal( 15, 4) NOT NULL , [lfProPPpar98] money NOT NULL , [lfProPPpar99] decimal( 14, 4) NOT NULL , PRIMARY KEY([dempcod], [lfES], [lfdoc], [lfserie], [lfclifor], [lfProSeqItem], [lfProduto], [lfProPPdtval], [lfProPPlote], [lfProPPdoc]))  ";
            // Must repeat the try's CREATE exactly, and it is not caught if it fails again.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates capedPP, whose columns from capPPdtval onward parallel lflanproPP's. Its key has
      /// seven columns, led by destcod, capcod and capSEQitem instead of lflanproPP's document
      /// columns, and it has no secondary index.
      /// </summary>
      public void CreatecapedPP()
      {
         string sFullSQL;
         // capPPser is char(3), one character wider than lfProPPser, so a three-character value
         // copied from capedPP into lflanproPP does not fit.
         try
         {
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [capedPP] ([destcod] smallint NOT NULL , [capcod] int NOT NULL , [capSEQitem] int NOT NULL , [mprocod] char(15) NOT NULL , [capPPdtval] datetime NOT NULL , [capPPlote] char(10) NOT NULL , [capPPdoc] int NOT NULL , [capPPser] char(3) NOT NULL , [capPPqtdis] money NOT NULL , [capPPfor] int NOT NULL , [capPPsis] char(3) NOT NULL , [capPPpar1] money NOT NULL , [capPPpar2] int NOT NULL , [capPPpar3] money NOT NULL , [capPPobs] varchar(40) NOT NULL , [capPPdtfab] datetime NOT NULL , [capPPpar90] smallint NOT NULL , [capPPpar91] smallint NOT NULL , [capPPpar92] int NOT NULL , [capPPpar93] decimal( 14) NOT NULL , [capPPpar94] varchar(500) NOT NULL , [capPPpar95] datetime NOT NULL , [capPPpar96] char(3) NOT NULL , [capPPpar97] decimal( 15, 4) NOT NULL , [capPPpar98] money NOT NULL , [capPPpar99] decimal( 14, 4) NOT NULL , PRIMARY KEY([destcod], [capcod], [capSEQitem], [mprocod], [capPPdtval], [capPPlote], [capPPdoc]))  ";
            // mprocod is char(15), the same type and width as the mprocod column of
            // PedidoSDSRVitem, so values compare without a length mismatch.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop table' command */
            sFullSQL = " DROP TABLE [capedPP] ";
            // Drop with not-found masked, after which the table is created empty again.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [capedPP] ([destcod] smallint NOT NULL , [capcod] int NOT NULL , [capSEQitem] int NOT NULL , [mprocod] char(15) NOT NULL , [capPPdtval] datetime NOT NULL , [capPPlote] char(10) NOT NULL , [capPPdoc] int NOT NULL , [capPPser] char(3) NOT NULL , [capPPqtdis] money NOT NULL , [capPPfor] int NOT NULL , [capPPsis] char(3) NOT NULL , [capPPpar1] money NOT NULL , [capPPpar2] int NOT NULL , [capPPpar3] money NOT NULL , [capPPobs] varchar(40) NOT NULL , [capPPdtfab] datetime NOT NULL , [capPPpar90] smallint NOT NULL , [capPPpar91] smallint NOT NULL , [capPPpar92] int NOT NULL , [capPPpar93] decimal( 14) NOT NULL , [capPPpar94] varchar(500) NOT NULL , [capPPpar95] datetime NOT NULL , [capPPpar96] char(3) NOT NULL , [capPPpar97] decimal( 15, 4) NOT NULL , [capPPpar98] money NOT NULL , [capPPpar99] decimal( 14, 4) NOT NULL , PRIMARY KEY([destcod], [capcod], [capSEQitem], [mprocod], [capPPdtval], [capPPlote], [capPPdoc]))  ";
            // Unguarded recreate; its text must stay in step with the CREATE in the try.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates capedC, keyed by seven columns from caCdestcod through caCseq, with no secondary
      /// index. caCdoc and caCseq are decimal(12) with no scale, so each holds whole numbers up to
      /// 999999999999.
      /// </summary>
      public void CreatecapedC()
      {
         string sFullSQL;
         // caClocalCEP and caClocalCidIBGE are int, so any leading zeros in the text they are
         // filled from are not stored.
         try
         {
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [capedC] ([caCdestcod] smallint NOT NULL , [caCsitema] char(5) NOT NULL , [caCdoc] decimal( 12) NOT NULL , [caCserie] char(3) NOT NULL , [caCclifor] int NOT NULL , [caCtipo] smallint NOT NULL , [caCseq] decimal( 12) NOT NULL , [caCrefID] varchar(44) NOT NULL , [caCrefUF] char(2) NOT NULL , [caCrefAAMM] char(8) NOT NULL , [caCrefCNPJ] char(14) NOT NULL , [caCrefMod] smallint NOT NULL , [caCrefSerie] char(3) NOT NULL , [caCrefDoc] decimal( 14) NOT NULL , [caClocalEnd] varchar(60) NOT NULL , [caClocalEndNR] varchar(10) NOT NULL , [caClocalEndCompl] varchar(20) NOT NULL , [caClocalBairro] varchar(30) NOT NULL , [caClocalCEP] int NOT NULL , [caClocalCid] varchar(60) NOT NULL , [caClocalUF] char(2) NOT NULL , [caClocalCidIBGE] int NOT NULL , [caClocalCNPJ] varchar(14) NOT NULL , [caCpar1] int NOT NULL , [caCpar2] smallint NOT NULL , [caCpar3] money NOT NULL , [caCpar4] datetime NOT NULL , [caCpar5] varchar(100) NOT NULL , [caCpar6] decimal( 14, 4) NOT NULL , [caCpar90] smallint NOT NULL , [caCpar91] money NOT NULL , [caCpar92] money NOT NULL , [caCpar93] datetime NOT NULL , [caCpar94] decimal( 14, 4) NOT NULL , [caCpar95] varchar(500) NOT NULL , [caCrpl] smallint NOT NULL , [caCdtalt] datetime NOT NULL , [caCusr] smallint NOT NULL , PRIMARY KEY([caCdestcod], [caCsitema], [caCdoc], [caCserie], [caCclifor], [caCtipo], [caCseq]))  ";
            // The key includes caCtipo and caCseq, so one caCdestcod, caCsitema, caCdoc, caCserie
            // and caCclifor combination can have several rows for each caCtipo.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop table' command */
            sFullSQL = " DROP TABLE [capedC] ";
            // Drop path, reached only after the first CREATE failed; capedC rows are lost here.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [capedC] ([caCdestcod] smallint NOT NULL , [caCsitema] char(5) NOT NULL , [caCdoc] decimal( 12) NOT NULL , [caCserie] char(3) NOT NULL , [caCclifor] int NOT NULL , [caCtipo] smallint NOT NULL , [caCseq] decimal( 12) NOT NULL , [caCrefID] varchar(44) NOT NULL , [caCrefUF] char(2) NOT NULL , [caCrefAAMM] char(8) NOT NULL , [caCrefCNPJ] char(14) NOT NULL , [caCrefMod] smallint NOT NULL , [caCrefSerie] char(3) NOT NULL , [caCrefDoc] decimal( 14) NOT NULL , [caClocalEnd] varchar(60) NOT NULL , [caClocalEndNR] varchar(10) NOT NULL , [caClocalEndCompl] varchar(20) NOT NULL , [caClocalBairro] varchar(30) NOT NULL , [caClocalCEP] int NOT NULL , [caClocalCid] varchar(60) NOT NULL , [caClocalUF] char(2) NOT NULL , [caClocalCidIBGE] int NOT NULL , [caClocalCNPJ] varchar(14) NOT NULL , [caCpar1] int NOT NULL , [caCpar2] smallint NOT NULL , [caCpar3] money NOT NULL , [caCpar4] datetime NOT NULL , [caCpar5] varchar(100) NOT NULL , [caCpar6] decimal( 14, 4) NOT NULL , [caCpar90] smallint NOT NULL , [caCpar91] money NOT NULL , [caCpar92] money NOT NULL , [caCpar93] datetime NOT NULL , [caCpar94] decimal( 14, 4) NOT NULL , [caCpar95] varchar(500) NOT NULL , [caCrpl] smallint NOT NULL , [caCdtalt] datetime NOT NULL , [caCusr] smallint NOT NULL , PRIMARY KEY([caCdestcod], [caCsitema], [caCdoc], [caCserie], [caCclifor], [caCtipo], [caCseq]))  ";
            // The recreate text must match the CREATE in the try; a failure here is not caught.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates PedidoSDSRVitem, a two-column table whose primary key is the pair itself, so each
      /// mprocod appears at most once per PedidoSDSRVCod. It then builds IPEDIDOSDSRVITEM2 on
      /// mprocod alone. The key leads with PedidoSDSRVCod and cannot serve a search by mprocod by
      /// itself, so the extra index covers that search.
      /// </summary>
      public void CreatePedidoSDSRVitem()
      {
         string sFullSQL;
         try
         {
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [PedidoSDSRVitem] ([PedidoSDSRVCod] decimal( 10) NOT NULL , [mprocod] char(15) NOT NULL , PRIMARY KEY([PedidoSDSRVCod], [mprocod]))  ";
            // PedidoSDSRVCod is decimal(10) with no scale, so it takes whole numbers up to
            // 9999999999.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop table' command */
            sFullSQL = " DROP TABLE [PedidoSDSRVitem] ";
            // Dropping the table also drops any index on it, so the index step below then starts
            // with no IPEDIDOSDSRVITEM2.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create table' command, tablename, tablenumber, tableiscompressed */
            sFullSQL = " CREATE TABLE [PedidoSDSRVitem] ([PedidoSDSRVCod] decimal( 10) NOT NULL , [mprocod] char(15) NOT NULL , PRIMARY KEY([PedidoSDSRVCod], [mprocod]))  ";
            // Unguarded; if this recreate fails, the exception leaves the method before the index
            // step.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         // Separate try for the index, so an index failure leaves the table in place.
         try
         {
            /* String 'create index' command, tablename, tablenumber */
            sFullSQL = " CREATE NONCLUSTERED INDEX [IPEDIDOSDSRVITEM2] ON [PedidoSDSRVitem] ([mprocod] ) ";
            // If IPEDIDOSDSRVITEM2 already exists, this CREATE fails and the catch replaces it.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch(Exception e)
         {
            /* String 'drop index' command */
            sFullSQL = " DROP INDEX [IPEDIDOSDSRVITEM2] ON [PedidoSDSRVitem] ";
            // Drop the existing IPEDIDOSDSRVITEM2 from PedidoSDSRVitem; not-found is masked on the
            // next line.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
            /* String 'create index' command, tablename, tablenumber */
            sFullSQL = " CREATE NONCLUSTERED INDEX [IPEDIDOSDSRVITEM2] ON [PedidoSDSRVitem] ([mprocod] ) ";
            // Final index create with no guard; a failure here reaches the caller of
            // CreatePedidoSDSRVitem.
            RGZ = new GxCommand(dsDefault.Db, sFullSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }
   }
}
