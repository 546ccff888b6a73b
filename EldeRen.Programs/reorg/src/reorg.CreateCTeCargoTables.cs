/*
 * Creates a set of SQL Server tables, plus one nonclustered index on lflanC, all through the same
 * steps: build the DDL as a string, wrap it in a GxCommand on dsDefault, set its error mask,
 * execute it, then drop the command. If the first CREATE throws, the method drops the object and
 * runs the identical CREATE again. So when a table already exists, a rerun ends with a new, empty
 * table and the earlier rows are gone. The methods share only the RGZ field, which each step
 * overwrites with a fresh command, and they do not depend on one another. Inside CreatelflanC the
 * table must exist before its index is built, and an exception from a retry is not caught and
 * leaves the method.
 */
namespace EldeRen.Programs {
	using System;
	using EldeRen.Data;
	using EldeRen.Data.ADO;
	using EldeRen.Reorg;
	public partial class reorg : GXReorganization {
		/// <summary>
		/// Builds lflanC with a seven-column primary key and then its ILFLANC1 index. The two try
		/// blocks are separate, so a failing index is dropped and rebuilt on its own, without
		/// touching the table created just before.
		/// </summary>
		public void CreatelflanC() {
			string sSQLString;
			try {
				// Every column is NOT NULL and none has a DEFAULT, so each insert must supply all
				// of them. decimal( 15) has scale 0 and holds whole numbers of up to 15 digits.
				// decimal( 14, 4) keeps 10 digits before the point and 4 after, so 9999999999.9999
				// is its largest value.
				sSQLString = " CREATE TABLE [lflanC] ([dempcod] smallint NOT NULL , [lfdoc] decimal( 15) NOT NULL , [lfserie] char(3) NOT NULL , [lfclifor] int NOT NULL , [lfES] char(1) NOT NULL , [lfCtipo] smallint NOT NULL , [lfCseq] decimal( 12) NOT NULL , [lfCrefID] varchar(44) NOT NULL , [lfCrefUF] char(2) NOT NULL , [lfCrefAAMM] char(8) NOT NULL , [lfCrefCNPJ] char(14) NOT NULL , [lfCrefMod] smallint NOT NULL , [lfCrefSerie] char(3) NOT NULL , [lfCrefDoc] decimal( 14) NOT NULL , [lfClocalEnd] varchar(60) NOT NULL , [lfClocalEndNR] varchar(10) NOT NULL , [lfClocalEndCompl] varchar(20) NOT NULL , [lfClocalBairro] varchar(30) NOT NULL , [lfClocalCEP] int NOT NULL , [lfClocalCid] varchar(60) NOT NULL , [lfClocalUF] char(2) NOT NULL , [lfClocalCidIBGE] int NOT NULL , [lfClocalCNPJ] varchar(14) NOT NULL , [lfCpar1] int NOT NULL , [lfCpar2] smallint NOT NULL , [lfCpar3] money NOT NULL , [lfCpar4] datetime NOT NULL , [lfCpar5] varchar(100) NOT NULL , [lfCpar6] decimal( 14, 4) NOT NULL , [lfCpar90] smallint NOT NULL , [lfCpar91] money NOT NULL , [lfCpar92] money NOT NULL , [lfCpar93] datetime NOT NULL , [lfCpar94] decimal( 14, 4) NOT NULL , [lfCpar95] varchar(500) NOT NULL , [lfCdtalt] datetime NOT NULL , [lfCusr] smallint NOT NULL , PRIMARY KEY([dempcod], [lfdoc], [lfserie], [lfclifor], [lfES], [lfCtipo], [lfCseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				// GX_NOMASK leaves errors from this CREATE unmasked, which is what lets a failure
				// reach the catch block below instead of being absorbed.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop releases the command once it has run. RGZ is reassigned before each
				// statement, so within these methods it refers only to the most recent command.
				RGZ.Drop();
			} catch (Exception e) {
				// Recovery path: DROP TABLE removes the table and every row in it, then the same
				// CREATE runs a second time.
				sSQLString = " DROP TABLE [lflanC] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				// GX_MASKNOTFOUND takes the place of GX_NOMASK here, so a drop that finds no table
				// is meant to be masked rather than raised. That lets the retry proceed even when
				// the first CREATE failed for a reason other than an existing table.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This string must stay identical to the one in the try block. If a column changes
				// in only one of them, the resulting schema depends on which path happened to run.
				sSQLString = " CREATE TABLE [lflanC] ([dempcod] smallint NOT NULL , [lfdoc] decimal( 15) NOT NULL , [lfserie] char(3) NOT NULL , [lfclifor] int NOT NULL , [lfES] char(1) NOT NULL , [lfCtipo] smallint NOT NULL , [lfCseq] decimal( 12) NOT NULL , [lfCrefID] varchar(44) NOT NULL , [lfCrefUF] char(2) NOT NULL , [lfCrefAAMM] char(8) NOT NULL , [lfCrefCNPJ] char(14) NOT NULL , [lfCrefMod] smallint NOT NULL , [lfCrefSerie] char(3) NOT NULL , [lfCrefDoc] decimal( 14) NOT NULL , [lfClocalEnd] varchar(60) NOT NULL , [lfClocalEndNR] varchar(10) NOT NULL , [lfClocalEndCompl] varchar(20) NOT NULL , [lfClocalBairro] varchar(30) NOT NULL , [lfClocalCEP] int NOT NULL , [lfClocalCid] varchar(60) NOT NULL , [lfClocalUF] char(2) NOT NULL , [lfClocalCidIBGE] int NOT NULL , [lfClocalCNPJ] varchar(14) NOT NULL , [lfCpar1] int NOT NULL , [lfCpar2] smallint NOT NULL , [lfCpar3] money NOT NULL , [lfCpar4] datetime NOT NULL , [lfCpar5] varchar(100) NOT NULL , [lfCpar6] decimal( 14, 4) NOT NULL , [lfCpar90] smallint NOT NULL , [lfCpar91] money NOT NULL , [lfCpar92] money NOT NULL , [lfCpar93] datetime NOT NULL , [lfCpar94] decimal( 14, 4) NOT NULL , [lfCpar95] varchar(500) NOT NULL , [lfCdtalt] datetime NOT NULL , [lfCusr] smallint NOT NULL , PRIMARY KEY([dempcod], [lfdoc], [lfserie], [lfclifor], [lfES], [lfCtipo], [lfCseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				// This call is not inside a try, so an exception here leaves CreatelflanC at once
				// and the index block below is never reached.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs only after the table block has finished, since the index is built on lflanC and
			// needs it to exist.
			try {
				// The index leads with dempcod and then lfES, while the primary key puts lfES
				// fifth. Queries that filter on dempcod and lfES together can therefore seek on
				// this index. It is not declared UNIQUE, so it enforces nothing beyond the primary
				// key.
				sSQLString = " CREATE NONCLUSTERED INDEX [ILFLANC1] ON [lflanC] ([dempcod] ,[lfES] ,[lfdoc] ,[lfserie] ,[lfclifor] ) ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				// Drops only the index, not the table, so rows already in lflanC survive this
				// recovery and the index is rebuilt over them.
				sSQLString = " DROP INDEX [ILFLANC1] ON [lflanC] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				// As with the table drops, the not-found mask lets the rebuild go ahead when the
				// index was never there.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Must keep the same column list and order as the CREATE INDEX in the try block
				// above.
				sSQLString = " CREATE NONCLUSTERED INDEX [ILFLANC1] ON [lflanC] ([dempcod] ,[lfES] ,[lfdoc] ,[lfserie] ,[lfclifor] ) ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// CTeVN is keyed by dempcod, CTECod and CTEserie plus CTEVNchassi. One CTECod and CTEserie
		/// pair under a dempcod can hold many rows, as long as their CTEVNchassi values differ.
		/// </summary>
		public void CreateCTeVN() {
			string sSQLString;
			try {
				// char columns are fixed width and padded with spaces, so a one-character CTEserie
				// is stored as three characters. The two money columns keep four decimal places.
				sSQLString = " CREATE TABLE [CTeVN] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEVNchassi] char(17) NOT NULL , [CTEVNcCor] char(4) NOT NULL , [CTEVNxCor] char(40) NOT NULL , [CTEVNcMod] char(6) NOT NULL , [CTEVNvUnit] money NOT NULL , [CTEVNvFrete] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEVNchassi]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				// Same drop-and-retry as lflanC. Once the drop succeeds, any existing CTeVN rows
				// are lost before the second CREATE.
				sSQLString = " DROP TABLE [CTeVN] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeVN] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEVNchassi] char(17) NOT NULL , [CTEVNcCor] char(4) NOT NULL , [CTEVNxCor] char(40) NOT NULL , [CTEVNcMod] char(6) NOT NULL , [CTEVNvUnit] money NOT NULL , [CTEVNvFrete] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEVNchassi]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// The CTeUTUCL key is the CTeUTUC key plus CTEUTUCnLacre. Each CTeUTUC key can therefore
		/// own several rows that differ only in that 20-character value. No foreign key is
		/// declared, so the database does not tie these rows to CTeUTUC.
		/// </summary>
		public void CreateCTeUTUCL() {
			string sSQLString;
			try {
				// All seven columns belong to the primary key. A duplicate row is rejected, and
				// there is no non-key column that an update could change.
				sSQLString = " CREATE TABLE [CTeUTUCL] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTUCseq] smallint NOT NULL , [CTEUTUCnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq], [CTEUTUCseq], [CTEUTUCnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTeUTUCL] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeUTUCL] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTUCseq] smallint NOT NULL , [CTEUTUCnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq], [CTEUTUCseq], [CTEUTUCnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// The CTeUTUC key is the CTeUT key plus CTEUTUCseq. Every sequence column here is
		/// smallint, which tops out at 32767; numbered upward from 1, that caps the rows under one
		/// parent key.
		/// </summary>
		public void CreateCTeUTUC() {
			string sSQLString;
			try {
				// CTEUTUCqtdRat is smallmoney, which holds four decimals within about plus or
				// minus 214,748.3647. A larger quantity fails on insert instead of being stored.
				sSQLString = " CREATE TABLE [CTeUTUC] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTUCseq] smallint NOT NULL , [CTEUTUCtpUnidCarga] smallint NOT NULL , [CTEUTUCidUnidCarga] char(20) NOT NULL , [CTEUTUCqtdRat] smallmoney NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq], [CTEUTUCseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTeUTUC] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeUTUC] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTUCseq] smallint NOT NULL , [CTEUTUCtpUnidCarga] smallint NOT NULL , [CTEUTUCidUnidCarga] char(20) NOT NULL , [CTEUTUCqtdRat] smallmoney NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq], [CTEUTUCseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// CTeUTL extends the CTeUT key with CTEUTLnLacre, in the same way that CTeUTUCL extends
		/// the CTeUTUC key.
		/// </summary>
		public void CreateCTeUTL() {
			string sSQLString;
			try {
				// Every column is part of the key, as in CTeUTUCL and CTeUCL, so rows can only be
				// inserted or deleted, never updated in a meaningful way.
				sSQLString = " CREATE TABLE [CTeUTL] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTLnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq], [CTEUTLnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTeUTL] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeUTL] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTLnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq], [CTEUTLnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// CTeUT is keyed down to CTEUTseq under CTEinfDocSeq. CTeUTL and CTeUTUC both reuse this
		/// five-column key as the start of their own keys.
		/// </summary>
		public void CreateCTeUT() {
			string sSQLString;
			try {
				// This has the same shape as CTeUC under the UT names: a smallint type, a
				// 20-character id and a smallmoney quantity, beyond the key.
				sSQLString = " CREATE TABLE [CTeUT] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTtpUnidTransp] smallint NOT NULL , [CTEUTidUnidTransp] char(20) NOT NULL , [CTEUTqtdRat] smallmoney NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTeUT] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeUT] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUTseq] smallint NOT NULL , [CTEUTtpUnidTransp] smallint NOT NULL , [CTEUTidUnidTransp] char(20) NOT NULL , [CTEUTqtdRat] smallmoney NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUTseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// CTeUCL extends the CTeUC key with CTEUCnLacre, and every column in it is a key column.
		/// </summary>
		public void CreateCTeUCL() {
			string sSQLString;
			try {
				sSQLString = " CREATE TABLE [CTeUCL] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUCseq] smallint NOT NULL , [CTEUCnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUCseq], [CTEUCnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTeUCL] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeUCL] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUCseq] smallint NOT NULL , [CTEUCnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUCseq], [CTEUCnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// CTeUC shares the dempcod, CTECod, CTEserie and CTEinfDocSeq prefix used by CTeUT, then
		/// numbers its own rows with CTEUCseq.
		/// </summary>
		public void CreateCTeUC() {
			string sSQLString;
			try {
				// Beyond its key, CTeUC holds a smallint type, a char(20) id and a smallmoney
				// quantity, matching CTeUT column for column.
				sSQLString = " CREATE TABLE [CTeUC] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUCseq] smallint NOT NULL , [CTEUCtpUnidCarga] smallint NOT NULL , [CTEUCidUnidCarga] char(20) NOT NULL , [CTEUCqtdRat] smallmoney NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUCseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTeUC] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeUC] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEUCseq] smallint NOT NULL , [CTEUCtpUnidCarga] smallint NOT NULL , [CTEUCidUnidCarga] char(20) NOT NULL , [CTEUCqtdRat] smallmoney NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq], [CTEUCseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rows under one dempcod, CTECod and CTEserie are told apart by CTEsegSeq alone, so two
		/// rows with the same CTESegnApol are allowed.
		/// </summary>
		public void CreateCTEseg() {
			string sSQLString;
			try {
				// CTESegvCarga is the only numeric value column. The others are fixed-width char,
				// so CTESegxSeg always comes back padded to 30 characters.
				sSQLString = " CREATE TABLE [CTEseg] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEsegSeq] smallint NOT NULL , [CTESegRespSeg] smallint NOT NULL , [CTESegxSeg] char(30) NOT NULL , [CTESegnApol] char(20) NOT NULL , [CTESegnAver] char(20) NOT NULL , [CTESegvCarga] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEsegSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTEseg] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTEseg] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEsegSeq] smallint NOT NULL , [CTESegRespSeg] smallint NOT NULL , [CTESegxSeg] char(30) NOT NULL , [CTESegnApol] char(20) NOT NULL , [CTESegnAver] char(20) NOT NULL , [CTESegvCarga] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEsegSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Each dempcod, CTECod and CTEserie can have many CTePerigosos rows, distinguished by
		/// CTEPseq.
		/// </summary>
		public void CreateCTePerigosos() {
			string sSQLString;
			try {
				// CTEPqTotProd, CTEPqVolTipo and CTEPpontoFulgor are char columns, so the database
				// applies no numeric checks to them and cannot sum them without a conversion.
				sSQLString = " CREATE TABLE [CTePerigosos] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEPseq] smallint NOT NULL , [CTEPnONU] char(4) NOT NULL , [CTEPxNomeAE] char(50) NOT NULL , [CTEPxClaRisco] char(40) NOT NULL , [CTEPgrEmb] char(6) NOT NULL , [CTEPqTotProd] char(20) NOT NULL , [CTEPqVolTipo] char(60) NOT NULL , [CTEPpontoFulgor] char(6) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEPseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTePerigosos] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTePerigosos] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEPseq] smallint NOT NULL , [CTEPnONU] char(4) NOT NULL , [CTEPxNomeAE] char(50) NOT NULL , [CTEPxClaRisco] char(40) NOT NULL , [CTEPgrEmb] char(6) NOT NULL , [CTEPqTotProd] char(20) NOT NULL , [CTEPqVolTipo] char(60) NOT NULL , [CTEPpontoFulgor] char(6) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEPseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// CTeVP is keyed by CTEMRvpSeq under dempcod, CTECod and CTEserie. Its two char(14)
		/// columns are always read back as exactly 14 characters after padding.
		/// </summary>
		public void CreateCTeVP() {
			string sSQLString;
			try {
				// CTEMRVPvValePed is money. Other numbers are kept as char, so their leading zeros
				// survive.
				sSQLString = " CREATE TABLE [CTeVP] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEMRvpSeq] smallint NOT NULL , [CTEMRvpCNPJForn] char(14) NOT NULL , [CTEMRvpnCompra] char(20) NOT NULL , [CTEMRVPCNPJPg] char(14) NOT NULL , [CTEMRVPvValePed] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEMRvpSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				sSQLString = " DROP TABLE [CTeVP] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sSQLString = " CREATE TABLE [CTeVP] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEMRvpSeq] smallint NOT NULL , [CTEMRvpCNPJForn] char(14) NOT NULL , [CTEMRvpnCompra] char(20) NOT NULL , [CTEMRVPCNPJPg] char(14) NOT NULL , [CTEMRVPvValePed] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEMRvpSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// CTELacres has the shortest key in this file: a given CTELnLacre value can appear only
		/// once per dempcod, CTECod and CTEserie.
		/// </summary>
		public void CreateCTELacres() {
			string sSQLString;
			try {
				sSQLString = " CREATE TABLE [CTELacres] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTELnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTELnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch (Exception e) {
				// Same recovery as every method above. When the drop succeeds, the old table and
				// all its rows are removed before the second attempt.
				sSQLString = " DROP TABLE [CTELacres] ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Like each retry string in this file, this one must stay identical to the CREATE
				// in the try block.
				sSQLString = " CREATE TABLE [CTELacres] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTELnLacre] char(20) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTELnLacre]))  ";
				RGZ = new GxCommand(dsDefault.Db, sSQLString, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				// An exception from this retry is not caught, so it propagates to whoever called
				// CreateCTELacres.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
