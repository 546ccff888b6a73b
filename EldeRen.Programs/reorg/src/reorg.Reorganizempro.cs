/*
 * Rebuilds the SQL Server table mpro by creating its new layout under the temporary name GXA0077,
 * running a conversion step, and then swapping the new table in under the old name. Reorganizempro
 * creates GXA0077, dropping and recreating it if the first attempt throws. It then runs
 * mproconversion, drops mpro, renames GXA0077 to mpro with sp_rename, adds the primary key on
 * mprocod and builds sixteen nonclustered indexes. Every statement goes through the shared RGZ
 * command field: it is built, given an error mask, executed and dropped before the next statement
 * reuses it. The order cannot change, because each later statement names a table that exists only
 * after the earlier ones finish.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.UI.WebControls;
using EldeRen.Application;
using EldeRen.Reorg;
using EldeRen.Db.Image;
using EldeRen.Printer;
using EldeRen.XML;
using EldeRen.Encryption;
using EldeRen.Data;
using EldeRen.Data.Tools;
using EldeRen.Messaging;
using EldeRen.Data.NTier;
using EldeRen.Data.ADO;
using EldeRen.Data.NTier.ADO;
namespace EldeRen.Programs {
	public partial class reorg : GXReorganization {
		/// <summary>
		/// Takes no arguments and returns nothing; its effect is purely on the database behind
		/// dsDefault. The conversion step, the drop of mpro, the rename and the primary key have no
		/// try around them, and neither do the statements inside the catch blocks, so an exception
		/// there leaves the method. The schema can then stop partway, for example with GXA0077
		/// created but not yet renamed, or with mpro renamed but some indexes still missing.
		/// </summary>
		public void Reorganizempro( ) {
			// Holds the SQL text of the statement about to run. It is overwritten before each
			// GxCommand is built, so a command always takes the text assigned just above it.
			String cmdBuffer;
			// A first CREATE can fail, for example when GXA0077 is left over from an earlier run
			// that stopped before the rename. In that case the catch drops the leftover table and
			// creates it again, so the rebuild starts from an empty table with the current column
			// layout.
			try
			{
				// The column list is the full target layout of mpro. The literal is split at
				// arbitrary points, sometimes inside a bracketed name, as with [mproobs followed
				// by ] varchar(1000), so an edit must keep both sides of each split intact. This
				// text must stay identical to the copy in the catch block, or the table's shape
				// would depend on whether the first attempt failed. mprocod is NOT NULL because
				// SQL Server accepts only NOT NULL columns in the primary key added later.
				cmdBuffer=" CREATE TABLE [GXA0077] ([mprocod] char(15) NOT NULL , [mpronome] char(40) NOT NULL , [mpronomec] char(120) NOT "+
				" NULL , [mtipcod] char(1) NOT NULL , [mgrcod] int NOT NULL , [mfamcod] int NOT NULL , [mprobascal] char(1) NOT NULL , "+
				" [mpropercom] smallmoney NOT NULL , [dforcod] int NULL , [mctcod] char(3) NOT NULL , [mcfcod] char(2) NULL , [mumcod]"+
				" char(2) NOT NULL , [mproapli] char(60) NOT NULL , [mprocodaux] char(15) NOT NULL , [mproativo] char(1) NOT NULL , "+
				"[mpropeso] smallmoney NOT NULL , [mproprcom] decimal( 15, 4) NOT NULL , [mprodtcom] datetime NOT NULL , [mproicmcom] "+
				"decimal( 7, 4) NOT NULL , [mproipicom] decimal( 7, 4) NOT NULL , [mprofretecom] smallmoney NOT NULL , [mproprcus] "+
				"decimal( 15, 4) NOT NULL , [mproprcusd] decimal( 15, 4) NOT NULL , [mproprcusM] decimal( 15, 4) NOT NULL , [mprocp] "+
				"decimal( 15, 4) NOT NULL , [mprodtcp] datetime NOT NULL , [mprocr] decimal( 15, 4) NOT NULL , [mprodtcr] datetime NOT "+
				"NULL , [mproprven] decimal( 15, 4) NOT NULL , [mproprvend] decimal( 15, 4) NOT NULL , [mprodtprven] datetime NOT NULL "+
				", [mproprAven] decimal( 15, 4) NOT NULL , [mprodtApreco] datetime NOT NULL , [mproprvenpro] decimal( 15, 4) NOT NULL , "+
				"[mprodtvalpro] datetime NOT NULL , [mproprmer] decimal( 15, 4) NOT NULL , [mproprconco] decimal( 15, 4) NOT NULL , "+
				"[mprodtprconco] datetime NOT NULL , [mproqtembc] smallmoney NOT NULL , [mproqtmin] money NOT NULL , [mproqtmax] money "+
				"NOT NULL , [mproqtdis] money NOT NULL , [mproqtres] money NOT NULL , [mproqtven] money NOT NULL , [mproqtcom] money "+
				"NOT NULL , [mproqtpcn] money NOT NULL , [mprocmspcn] decimal( 15, 4) NOT NULL , [mprocms] decimal( 15, 4) NOT NULL , "+
				"[mprocmc] decimal( 15, 4) NOT NULL , [mprotam] char(3) NOT NULL , [mproentrega] smallint NOT NULL , [mprodoc] int NOT "+
				"NULL , [mprodocser] char(2) NOT NULL , [mprosis] char(3)  NOT NULL , [mprofor] int NOT NULL , [mproffrete] decimal( "+
				"11, 4) NOT NULL , [mprotfrete] char(1) NOT NULL , [mproVricmSub] decimal( 15, 4) NOT NULL , [mproloteco] int NOT NULL "+
				", [mpropermarkup] smallmoney NOT NULL , [mproperlucro] smallmoney NOT NULL , [mprocompro] char(1) NOT NULL , [mproobs"+
				"] varchar(1000) NOT NULL , [mprodtalt] datetime NOT NULL , [mprousr] smallint NOT NULL , [mprofoto] char(20) NOT NULL"+
				" , [mproBpdv] smallint NOT NULL , [mproSEQexp] int NOT NULL , [mprovrcom] money NOT NULL , [mproXvraux] decimal( 15, 4)"+
				" NOT NULL , [mproXqtaux] money NOT NULL , [mprotamP] money NOT NULL , [mpropcf1] smallmoney NOT NULL , [mpropcf2] smallmoney"+
				" NOT NULL , [mpropcf3] smallmoney NOT NULL , [mproABC] char(1) NOT NULL , [mproRPL] smallint NOT NULL , [mproIAT] smallint"+
				" NOT NULL , [mproprcusV] decimal( 15, 4) NOT NULL , [mproGradeP01] smallint NOT NULL , [mGrade] smallint NULL , [mproCor"+
				"] char(10) NOT NULL , [mproFotoB] VARBINARY(MAX) NOT NULL , [mproXvraux2] decimal( 15, 4) NOT NULL , [mproXvraux3] decimal"+
				"( 15, 4) NOT NULL , [mproXqtaux2] money NOT NULL , [mproXqtaux3] money NOT NULL , [mproXprcus] decimal( 15, 4) NOT NULL"+
				" , [mproXprcusM] decimal( 15, 4) NOT NULL , [mproFotoBext] char(4) NOT NULL , [mproPerDescto] smallmoney NOT NULL , [mcolecao"+
				"] int NULL , [mproDtPrPromoU] datetime NOT NULL , [mproRPLb] smallint NOT NULL , [mproNCM] char(13) NULL , [mproCodSER"+
				"] smallint NOT NULL , [mproANP] int NULL , [mproProdEspecifico] smallint NOT NULL , [mproEAN] char(14) NOT NULL , [mproInternet"+
				"] smallint NOT NULL , [mproPermiteDescto] smallint NOT NULL , [mpropar20] smallint NOT NULL , [mpropar21] int NOT NULL"+
				" , [mpropar22] smallmoney NOT NULL , [mpropar23] smallmoney NOT NULL , [mpropar24] money NOT NULL , [mproMD5] char(32"+
				") NOT NULL , [mNatRcod] char(8) NULL , [mproTabPISaliq] decimal( 8, 4) NULL , [mproTabCOFINSaliq] decimal( 8, 4) NULL"+
				" , [mproTabPIS] char(2) NULL , [mproTabCOFINS] char(2) NULL , [mproprVenAusr] smallint NULL , [mproprVenUsr] smallint"+
				" NULL , [mpropar70] smallint NULL , [mpropar71] smallint NULL , [mpropar72] int NULL , [mpropar73] decimal( 10) NULL"+
				" , [mpropar74] money NULL , [mpropar75] money NULL , [mpropar76] datetime NULL , [mpropar77] varchar(40) NULL , [mproYtpOP"+
				"] smallint NULL , [mproYchassi] char(20) NULL , [mproYcCor] char(4) NULL , [mproYxCor] char(40) NULL , [mproYpot] char"+
				"(4) NULL , [mproYcilin] char(4) NULL , [mproYpesoL] char(9) NULL , [mproYpesoB] char(9) NULL , [mproYnSerie] char(9) NULL"+
				" , [mproYtpComb] char(2) NULL , [mproYnMotor] char(21) NULL , [mproYCMT] char(9) NULL , [mproYdist] char(4) NULL , [mproYanoMod"+
				"] smallint NULL , [mproYanoFab] smallint NULL , [mproYtpPint] char(1) NULL , [mproYtpVeic] smallint NULL , [mproYespVeic"+
				"] smallint NULL , [mproYvin] char(1) NULL , [mproYcondVeic] smallint NULL , [mproYcMod] int NULL , [mproYcCorDENATRAN"+
				"] smallint NULL , [mproYlota] smallint NULL , [mproYtpRest] smallint NULL , [mproPMixGN] smallmoney NULL , [mpropar80"+
				"] smallint NULL , [mpropar81] smallint NULL , [mpropar82] decimal( 7, 4) NULL , [mpropar83] money NULL , [mpropar84] decimal"+
				"( 14, 4) NULL , [mpropar85] datetime NULL , [mpropar86] varchar(40) NULL , [mproDtValProInicio] datetime NULL , [mproCEST"+
				"] char(10) NULL , [mproPar90] char(20) NULL , [mproPar91] smallint NULL , [mproPar92] smallint NULL , [mproPar93] smallint"+
				" NULL , [mproPar94] money NULL , [mproPar95] money NULL , [mproPar96] datetime NULL , [mproPar97] decimal( 7, 4) NULL"+
				" , [mproPar98] money NULL , [mproVolume] money NULL , [mproReplica] smallint NULL , [mproPar99] varchar(500) NULL , "+
				"[mproQtdePromocao] smallint NULL , [mproQtdeDesconto] int NULL ) ";
				// RGZ is a field shared by every step in this method. Each statement builds a
				// fresh GxCommand on dsDefault and its Db, replacing whatever RGZ held before.
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				// Mask 33 is set on every CREATE and on the ALTER in this method, while every DROP
				// uses 36; give a new statement the mask its kind already uses.
				RGZ.ErrorMask = (GxErrorMask)33;
				// If this throws, control jumps to the catch and the Drop below is skipped for
				// this command; RGZ is then reassigned there.
				RGZ.ExecuteStmt();
				// Releases the command before the next statement reuses RGZ.
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Traced case: a first run creates GXA0077, then stops before the rename; on the
				// next run the CREATE above fails because the name is taken, and this DROP clears
				// it. Like every DROP here, it uses mask 36.
				cmdBuffer=" DROP TABLE [GXA0077] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Second and last attempt with the same column list. An exception here is not
				// caught and leaves the method before mpro has been touched.
				cmdBuffer=" CREATE TABLE [GXA0077] ([mprocod] char(15) NOT NULL , [mpronome] char(40) NOT NULL , [mpronomec] char(120) NOT "+
				" NULL , [mtipcod] char(1) NOT NULL , [mgrcod] int NOT NULL , [mfamcod] int NOT NULL , [mprobascal] char(1) NOT NULL , "+
				" [mpropercom] smallmoney NOT NULL , [dforcod] int NULL , [mctcod] char(3) NOT NULL , [mcfcod] char(2) NULL , [mumcod]"+
				" char(2) NOT NULL , [mproapli] char(60) NOT NULL , [mprocodaux] char(15) NOT NULL , [mproativo] char(1) NOT NULL , "+
				"[mpropeso] smallmoney NOT NULL , [mproprcom] decimal( 15, 4) NOT NULL , [mprodtcom] datetime NOT NULL , [mproicmcom] "+
				"decimal( 7, 4) NOT NULL , [mproipicom] decimal( 7, 4) NOT NULL , [mprofretecom] smallmoney NOT NULL , [mproprcus] "+
				"decimal( 15, 4) NOT NULL , [mproprcusd] decimal( 15, 4) NOT NULL , [mproprcusM] decimal( 15, 4) NOT NULL , [mprocp] "+
				"decimal( 15, 4) NOT NULL , [mprodtcp] datetime NOT NULL , [mprocr] decimal( 15, 4) NOT NULL , [mprodtcr] datetime NOT "+
				"NULL , [mproprven] decimal( 15, 4) NOT NULL , [mproprvend] decimal( 15, 4) NOT NULL , [mprodtprven] datetime NOT NULL "+
				", [mproprAven] decimal( 15, 4) NOT NULL , [mprodtApreco] datetime NOT NULL , [mproprvenpro] decimal( 15, 4) NOT NULL , "+
				"[mprodtvalpro] datetime NOT NULL , [mproprmer] decimal( 15, 4) NOT NULL , [mproprconco] decimal( 15, 4) NOT NULL , "+
				"[mprodtprconco] datetime NOT NULL , [mproqtembc] smallmoney NOT NULL , [mproqtmin] money NOT NULL , [mproqtmax] money "+
				"NOT NULL , [mproqtdis] money NOT NULL , [mproqtres] money NOT NULL , [mproqtven] money NOT NULL , [mproqtcom] money "+
				"NOT NULL , [mproqtpcn] money NOT NULL , [mprocmspcn] decimal( 15, 4) NOT NULL , [mprocms] decimal( 15, 4) NOT NULL , "+
				"[mprocmc] decimal( 15, 4) NOT NULL , [mprotam] char(3) NOT NULL , [mproentrega] smallint NOT NULL , [mprodoc] int NOT "+
				"NULL , [mprodocser] char(2) NOT NULL , [mprosis] char(3)  NOT NULL , [mprofor] int NOT NULL , [mproffrete] decimal( "+
				"11, 4) NOT NULL , [mprotfrete] char(1) NOT NULL , [mproVricmSub] decimal( 15, 4) NOT NULL , [mproloteco] int NOT NULL "+
				", [mpropermarkup] smallmoney NOT NULL , [mproperlucro] smallmoney NOT NULL , [mprocompro] char(1) NOT NULL , [mproobs"+
				"] varchar(1000) NOT NULL , [mprodtalt] datetime NOT NULL , [mprousr] smallint NOT NULL , [mprofoto] char(20) NOT NULL"+
				" , [mproBpdv] smallint NOT NULL , [mproSEQexp] int NOT NULL , [mprovrcom] money NOT NULL , [mproXvraux] decimal( 15, 4)"+
				" NOT NULL , [mproXqtaux] money NOT NULL , [mprotamP] money NOT NULL , [mpropcf1] smallmoney NOT NULL , [mpropcf2] smallmoney"+
				" NOT NULL , [mpropcf3] smallmoney NOT NULL , [mproABC] char(1) NOT NULL , [mproRPL] smallint NOT NULL , [mproIAT] smallint"+
				" NOT NULL , [mproprcusV] decimal( 15, 4) NOT NULL , [mproGradeP01] smallint NOT NULL , [mGrade] smallint NULL , [mproCor"+
				"] char(10) NOT NULL , [mproFotoB] VARBINARY(MAX) NOT NULL , [mproXvraux2] decimal( 15, 4) NOT NULL , [mproXvraux3] decimal"+
				"( 15, 4) NOT NULL , [mproXqtaux2] money NOT NULL , [mproXqtaux3] money NOT NULL , [mproXprcus] decimal( 15, 4) NOT NULL"+
				" , [mproXprcusM] decimal( 15, 4) NOT NULL , [mproFotoBext] char(4) NOT NULL , [mproPerDescto] smallmoney NOT NULL , [mcolecao"+
				"] int NULL , [mproDtPrPromoU] datetime NOT NULL , [mproRPLb] smallint NOT NULL , [mproNCM] char(13) NULL , [mproCodSER"+
				"] smallint NOT NULL , [mproANP] int NULL , [mproProdEspecifico] smallint NOT NULL , [mproEAN] char(14) NOT NULL , [mproInternet"+
				"] smallint NOT NULL , [mproPermiteDescto] smallint NOT NULL , [mpropar20] smallint NOT NULL , [mpropar21] int NOT NULL"+
				" , [mpropar22] smallmoney NOT NULL , [mpropar23] smallmoney NOT NULL , [mpropar24] money NOT NULL , [mproMD5] char(32"+
				") NOT NULL , [mNatRcod] char(8) NULL , [mproTabPISaliq] decimal( 8, 4) NULL , [mproTabCOFINSaliq] decimal( 8, 4) NULL"+
				" , [mproTabPIS] char(2) NULL , [mproTabCOFINS] char(2) NULL , [mproprVenAusr] smallint NULL , [mproprVenUsr] smallint"+
				" NULL , [mpropar70] smallint NULL , [mpropar71] smallint NULL , [mpropar72] int NULL , [mpropar73] decimal( 10) NULL"+
				" , [mpropar74] money NULL , [mpropar75] money NULL , [mpropar76] datetime NULL , [mpropar77] varchar(40) NULL , [mproYtpOP"+
				"] smallint NULL , [mproYchassi] char(20) NULL , [mproYcCor] char(4) NULL , [mproYxCor] char(40) NULL , [mproYpot] char"+
				"(4) NULL , [mproYcilin] char(4) NULL , [mproYpesoL] char(9) NULL , [mproYpesoB] char(9) NULL , [mproYnSerie] char(9) NULL"+
				" , [mproYtpComb] char(2) NULL , [mproYnMotor] char(21) NULL , [mproYCMT] char(9) NULL , [mproYdist] char(4) NULL , [mproYanoMod"+
				"] smallint NULL , [mproYanoFab] smallint NULL , [mproYtpPint] char(1) NULL , [mproYtpVeic] smallint NULL , [mproYespVeic"+
				"] smallint NULL , [mproYvin] char(1) NULL , [mproYcondVeic] smallint NULL , [mproYcMod] int NULL , [mproYcCorDENATRAN"+
				"] smallint NULL , [mproYlota] smallint NULL , [mproYtpRest] smallint NULL , [mproPMixGN] smallmoney NULL , [mpropar80"+
				"] smallint NULL , [mpropar81] smallint NULL , [mpropar82] decimal( 7, 4) NULL , [mpropar83] money NULL , [mpropar84] decimal"+
				"( 14, 4) NULL , [mpropar85] datetime NULL , [mpropar86] varchar(40) NULL , [mproDtValProInicio] datetime NULL , [mproCEST"+
				"] char(10) NULL , [mproPar90] char(20) NULL , [mproPar91] smallint NULL , [mproPar92] smallint NULL , [mproPar93] smallint"+
				" NULL , [mproPar94] money NULL , [mproPar95] money NULL , [mproPar96] datetime NULL , [mproPar97] decimal( 7, 4) NULL"+
				" , [mproPar98] money NULL , [mproVolume] money NULL , [mproReplica] smallint NULL , [mproPar99] varchar(500) NULL , "+
				"[mproQtdePromocao] smallint NULL , [mproQtdeDesconto] int NULL ) ";
				// Same build, mask, execute and drop sequence as the first attempt.
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs the mproconversion step with the shared context. Its position matters: it comes
			// after GXA0077 exists and before mpro is dropped, so it is the only point in this
			// method at which both tables are present. Moving it below the DROP would leave it
			// with no mpro table.
			new mproconversion(context ).execute();
			// The old table is dropped only after the conversion step returns. This frees the name
			// mpro for the rename that follows; if the table were still there, sp_rename would
			// find the name taken.
			cmdBuffer=" DROP TABLE [mpro] ";
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)36;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Calls SQL Server's sp_rename stored procedure through a command whose text is the
			// procedure name, so cmdBuffer is not used for this step.
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
			// Running as a stored procedure passes the two values below as the procedure's
			// @objname and @newname arguments.
			RGZ.CommandType = CommandType.StoredProcedure;
			// The current name is given in brackets, as everywhere else in this method.
			RGZ.AddParameter("@objname", "[GXA0077]");
			// The new name has no brackets because sp_rename takes @newname literally; brackets
			// would become part of the table name.
			RGZ.AddParameter("@newname", "mpro");
			// From here on the rebuilt table is reachable as mpro. Every later statement refers to
			// that name, so none of them can run before this one.
			RGZ.ExecuteStmt();
			// Adds the primary key on mprocod to the renamed table. There is no try around it, so
			// if the table holds duplicate mprocod values, SQL Server rejects the ALTER and the
			// exception leaves the method before any index is built.
			cmdBuffer=" ALTER TABLE [mpro] ADD PRIMARY KEY([mprocod]) ";
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each of the sixteen index blocks from here on has the same shape: try to create the
			// index, and if that throws, drop an index of that name on mpro and create it again. A
			// failure inside a catch is not caught, so it stops every index block after it. The
			// index name appears in three statements per block, so renaming an index means
			// changing all three.
			try
			{
				// IMPRO1 covers the single column mumcod, a char(2) NOT NULL.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO1] ON [mpro] ([mumcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Removes an index that already holds the name, so the retry below does not fail
				// on the same conflict.
				cmdBuffer=" DROP INDEX [IMPRO1] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Same statement as the first attempt; the two copies must be changed together.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO1] ON [mpro] ([mumcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO2 is on mcfcod, which is nullable; SQL Server allows NULLs in a nonunique
				// index, so rows with NULL mcfcod are indexed like any other value.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO2] ON [mpro] ([mcfcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO2] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO2] ON [mpro] ([mcfcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO3 is on mctcod, a char(3) NOT NULL.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO3] ON [mpro] ([mctcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO3] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO3] ON [mpro] ([mctcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO5 is on mfamcod, an int NOT NULL.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO5] ON [mpro] ([mfamcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO5] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO5] ON [mpro] ([mfamcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO6 is on mgrcod, an int NOT NULL.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO6] ON [mpro] ([mgrcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO6] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO6] ON [mpro] ([mgrcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO7 is on mtipcod, a char(1) NOT NULL.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO7] ON [mpro] ([mtipcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO7] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO7] ON [mpro] ([mtipcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO8 is on the nullable smallint mGrade; the column name here must match the
				// name declared in the CREATE statement.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO8] ON [mpro] ([mGrade] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO8] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO8] ON [mpro] ([mGrade] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO9 is on the nullable int mcolecao.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO9] ON [mpro] ([mcolecao] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO9] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO9] ON [mpro] ([mcolecao] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO10 is on mproNCM, a nullable char(13).
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO10] ON [mpro] ([mproNCM] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO10] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO10] ON [mpro] ([mproNCM] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO11 is on mNatRcod, a nullable char(8).
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO11] ON [mpro] ([mNatRcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO11] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO11] ON [mpro] ([mNatRcod] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRONOME is on mpronome alone. A search on mpronome without dforcod can use
				// this index, since IMPROFOR below leads with dforcod.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRONOME] ON [mpro] ([mpronome] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRONOME] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRONOME] ON [mpro] ([mpronome] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPROFOR is the only composite index. Its key is dforcod then mpronome, so
				// within each dforcod value the rows are ordered by mpronome. Because dforcod is
				// nullable, rows with a NULL dforcod sort together at the start of the index.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPROFOR] ON [mpro] ([dforcod] ,[mpronome] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPROFOR] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPROFOR] ON [mpro] ([dforcod] ,[mpronome] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPROAPLI is on mproapli, a char(60) NOT NULL and the widest single column
				// indexed here.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPROAPLI] ON [mpro] ([mproapli] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPROAPLI] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPROAPLI] ON [mpro] ([mproapli] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRORPL is on the smallint mproRPL, a NOT NULL column.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRORPL] ON [mpro] ([mproRPL] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRORPL] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRORPL] ON [mpro] ([mproRPL] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPROCHASSI is on mproYchassi, a nullable char(20).
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPROCHASSI] ON [mpro] ([mproYchassi] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPROCHASSI] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPROCHASSI] ON [mpro] ([mproYchassi] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IMPRO12 is on mproANP, a nullable int. This is the last step, so once it
				// returns, the table, its primary key and all sixteen indexes are in place.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO12] ON [mpro] ([mproANP] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				cmdBuffer=" DROP INDEX [IMPRO12] ON [mpro] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [IMPRO12] ON [mpro] ([mproANP] ) ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
