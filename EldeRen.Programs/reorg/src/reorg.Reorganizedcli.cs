/*
 * Rebuilds the [dcli] table with a new column layout. It creates a scratch table [GXA0033], runs
 * dcliconversion while both tables exist, drops [dcli], and renames the scratch table to take its
 * place. After the rename it adds the primary key on [dclicod] and creates eight nonclustered
 * indexes. Each index is guarded so that a failed create leads to a drop and a second create.
 * Every SQL statement goes through the inherited RGZ command field, which is replaced for each
 * step. The steps therefore run strictly in order, and any exception that is not caught stops
 * every step after it.
 */
using System;
using System.Data;
using System.Data.Common;
using EldeRen;
using EldeRen.Data;
using EldeRen.Data.ADO;
using EldeRen.Reorg;
using EldeRen.Resources;
using EldeRen.Utils;
using System.Xml.Serialization;
namespace EldeRen.Programs {
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Runs as one straight script with no return value, and the order of its steps matters
		/// because later statements name objects that earlier statements produce. If a step outside
		/// the try blocks throws, the database is left partway through. For example, if
		/// dcliconversion throws, [GXA0033] is present but [dcli] has not yet been dropped.
		/// </summary>
		public void Reorganizedcli( )
		{
			// The scratch table holds the full new layout. Six columns allow NULL: [drotacod],
			// [dcliAEturma], [dcliID10], [dcliIndIEDest], [dcliIdEstrangeiro] and
			// [dcliEmailPista]; every other column is NOT NULL. The same statement text appears
			// again in the catch block below, so any column change must be made in both copies, or
			// a retried run builds a different table.
			RGZ = new GxCommand(dsDefault.Db, " CREATE TABLE [GXA0033] ([dclicod] int NOT NULL , [dclinome] char(40) NOT NULL , [dcepcod] int NOT NULL , [dclimd] int NOT NULL , [dclirep] int NOT NULL , [dclifan] char(30) NOT NULL , [dcliend] char(40) NOT NULL , [dclibai] char(30) NOT NULL , [dcliddd] char(4) NOT NULL , [dclitel] decimal( 14) NOT NULL , [dclifax] decimal( 14) NOT NULL , [dclisite] varchar(50) NOT NULL , [dcliemailfat] varchar(50) NOT NULL , [dclitipofjc] char(1) NOT NULL , [dclicgccpf] char(14) NOT NULL , [dcliinscest] char(17) NOT NULL , [dcliinscmun] char(12) NOT NULL , [dcliicms] char(2) NOT NULL , [dcliipi] char(2) NOT NULL , [dclimaifat] money NOT NULL , [dclimaiacu] money NOT NULL , [dclidtmaifat] datetime NOT NULL , [dclidtmaiacu] datetime NOT NULL , [dclivrultcom] money NOT NULL , [dclidtultcom] datetime NOT NULL , [dcliendcob] varchar(40) NOT NULL , [dclibaicob] varchar(30) NOT NULL , [dclicidcob] varchar(30) NOT NULL , [dcliufcob] char(2) NOT NULL , [dclicepcob] int NOT NULL , [dclidddcob] char(4) NOT NULL , [dclitelcob] decimal( 14) NOT NULL , [dcliemail] varchar(80) NOT NULL , [dclisuframa] char(15) NOT NULL , [dclidtsuframa] datetime NOT NULL , [dclidtcad] datetime NOT NULL , [dclidtnas] datetime NOT NULL , [dclibco1] smallint NOT NULL , [dclibco2] smallint NOT NULL , [dclibco3] smallint NOT NULL , [dcliqtpro] smallint NOT NULL , [dclidtpro] datetime NOT NULL , [dclipervis] smallint NOT NULL , [dclidtvis] datetime NOT NULL , [dcliecivil] char(1) NOT NULL , [dclipai] varchar(80) NOT NULL , [dclimae] varchar(80) NOT NULL , [dclicon] varchar(40) NOT NULL , [dcliprof] varchar(20) NOT NULL , [dclirenda] money NOT NULL , [dclirendac] money NOT NULL , [dclici] varchar(18) NOT NULL , [dcliciorgemi] char(10) NOT NULL , [dclicidtemi] datetime NOT NULL , [dcliloctra] varchar(40) NOT NULL , [dcliendtra]  varchar(40) NOT NULL , [dclibaitra] varchar(30) NOT NULL , [dclicidtra] varchar(30) NOT NULL , [dcliuftra] char(2) NOT NULL , [dcliceptra] int NOT NULL , [dclidddtra] char(4) NOT NULL , [dcliteltra] decimal( 14) NOT NULL , [dcliramaltra] char(5) NOT NULL , [dclidtadm] datetime NOT NULL , [dclificha] char(15) NOT NULL , [dcliref1] varchar(500) NOT NULL , [dcliref2] varchar(500) NOT NULL , [dcliref3] varchar(500) NOT NULL , [dclirefD1] smallint NOT NULL , [dclirefD2] smallint NOT NULL , [dclirefD3] smallint NOT NULL , [dcliconsci] char(2) NOT NULL , [dcliconspc] varchar(500) NOT NULL , [dcliparref] varchar(100) NOT NULL , [dcliendref] varchar(40) NOT NULL , [dclibairef] varchar(30) NOT NULL , [dcliaval] varchar(40) NOT NULL , [dclicontato] varchar(20) NOT NULL , [dclimsgfat] varchar(60) NOT NULL , [dclirotaSeq] int NOT NULL , [dcliobs] varchar(1000) NOT NULL , [dclicasaP] char(1) NOT NULL , [dclidesctoNF] decimal( 7, 4) NOT NULL , [dclitipocre] smallint NOT NULL , [dclicredito] money NOT NULL , [dclisaldodv] money NOT NULL , [dcliger] varchar(40) NOT NULL , [dcliadm1] varchar(40) NOT NULL , [dclidtger] datetime NOT NULL , [dclidta1] datetime NOT NULL , [dcliProd] varchar(70) NOT NULL , [dcliCprod] char(1) NOT NULL , [dcliCrede] char(1) NOT NULL , [dcliCcons] char(1) NOT NULL , [dcliVrprod] money NOT NULL , [dcliIndex] smallint NOT NULL , [dcliTemp] char(1) NOT NULL , [dcliID] char(4) NOT NULL , [dcliDB] varchar(40) NOT NULL , [dcliPlat] varchar(40) NOT NULL , [dclidtProc] datetime NOT NULL , [dcliTcob] char(1) NOT NULL , [dcliETav] smallint NOT NULL , [dcliETdp] smallint NOT NULL , [dclidtalt] datetime NOT NULL , [dcliusr] smallint NOT NULL , [dclidiasfat] smallint NOT NULL , [dcli2grau] varchar(60) NOT NULL , [dcli2ano] smallint NOT NULL , [dclisede2] varchar(40) NOT NULL , [dclicreserva] varchar(30) NOT NULL , [dcliteleitor] varchar(13) NOT NULL , [dclitzona] char(5) NOT NULL , [dclitsecao] char(5) NOT NULL , [dclisexo] char(1) NOT NULL , [dclisenha] char(10) NOT NULL , [dcliSitCPDF] char(1) NOT NULL , [dcliVrAluguel] money NOT NULL , [dcliufnas] char(2) NOT NULL , [dclicidnas] varchar(30) NOT NULL , [dcliGrec] smallint NOT NULL , [dcliExport] char(4) NOT NULL , [dcliSitTit] char(1) NOT NULL , [dcliCatTit] char(1) NOT NULL , [dclidtconcl] datetime NOT NULL , [dcliVano] smallint NOT NULL , [dcliVetapa] smallint NOT NULL , [dcliVprot] int NOT NULL , [dclilocnas] varchar(30) NOT NULL , [dcliciuf] varchar(2) NOT NULL , [dclisede2uf] char(2) NOT NULL , [dclilocTE] varchar(30) NOT NULL , [dclinomeH] varchar(80) NOT NULL , [dclidtlim] datetime NOT NULL , [dclirefaux] char(15) NOT NULL , [dclimsg1fat] int NOT NULL , [dclimsg2fat] int NOT NULL , [dclimsg3fat] int NOT NULL , [drotacod] int NULL , [dclibonus] decimal( 14) NOT NULL , [dcliXvr1] money NOT NULL , [dcliXvr2] money NOT NULL , [dclifatorRH] char(2) NOT NULL , [dcliIngresso] smallint NOT NULL , [dcliEmiBloq] smallint NOT NULL , [dcliRPL] smallint NOT NULL , [dclidiaNas] smallint NOT NULL , [dcliFotoB] VARBINARY(MAX) NOT NULL , [dcliFotoBext] char(4) NOT NULL , [dcliAEturma] char(25) NULL , [dcliCPFconj] char(14) NOT NULL , [dclidtcadUsr] smallint NOT NULL , [dcliBio1] varchar(140) NOT NULL , [dcliBio2] varchar(140) NOT NULL , [dcliTransp] int NOT NULL , [dcliTxAdm] smallmoney NOT NULL , [dcliRPLb] smallint NOT NULL , [dclipar54] smallint NOT NULL , [dcliNFeEmail] varchar(200) NOT NULL , [dcliNFeExp] smallint NOT NULL , [dcliendNR] varchar(10) NOT NULL , [dcliendCompl] varchar(20) NOT NULL , [dcliendcobNR] char(6) NOT NULL , [dcliTipoDoc] char(2) NOT NULL , [dclipar40] smallint NOT NULL , [dclipar41] smallint NOT NULL , [dclipar42] smallint NOT NULL , [dcliendCobCompl] varchar(20) NOT NULL , [dcliPais] varchar(20) NOT NULL , [dcliPar51] money NOT NULL , [dcliPar52] datetime NOT NULL , [dcliPar53] varchar(40) NOT NULL , [dcliGPmedia] smallint NOT NULL , [dcliISS] char(2) NOT NULL , [dcliGeraNFfatura] smallint NOT NULL , [dcliDocTIpo] char(2) NOT NULL , [dcliAEgrade] char(15) NOT NULL , [dcliCEL] decimal( 14) NOT NULL , [dcliCELddd] char(4) NOT NULL , [dcliContrato] smallint NOT NULL , [dcliRegimeTributacao] smallint NOT NULL , [dcliID10] char(10) NULL , [dcliIndIEDest] smallint NULL , [dcliIdEstrangeiro] char(20) NULL , [dcliEmailPista] varchar(60) NULL , [dcliEstab] smallint NOT NULL , [dcliPercom] decimal( 7, 4) NOT NULL , [dcliPar90] smallint NOT NULL , [dcliPar91] smallint NOT NULL , [dcliPar92] int NOT NULL , [dcliPar93] decimal( 10) NOT NULL , [dcliPar94] money NOT NULL , [dcliPar95] money NOT NULL , [dcliPar96] decimal( 14, 4) NOT NULL , [dcliPar97] datetime NOT NULL , [dcliPar98] varchar(40) NOT NULL , [dcliPar99] varchar(100) NOT NULL , [dcliPar901] varchar(10) NOT NULL , [dcliPar902] char(5) NOT NULL , [dcliPar903] smallint NOT NULL , [dcliPar904] int NOT NULL , [dcliPar905] decimal( 14, 4) NOT NULL , [dcliPar906] smallint NOT NULL , [dcliPar907] varchar(500) NOT NULL , [dcliPar908] datetime NOT NULL ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
			// The create is tried first, and the catch handles any exception it throws, such as
			// one raised when a table named [GXA0033] is already in the database.
			try
			{
				// Creates in this method use the NOTFOUND and LOOPLOCK masks, while the drops use
				// LOCKERR and LOOPLOCK, so the two kinds of statement are set up with different
				// masks.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				// Drop is called on each command after it has executed and before RGZ is assigned
				// the next statement; this method follows that pattern for every step except the
				// rename.
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// Removes the existing [GXA0033] so the CREATE that follows starts with no table
				// of that name. This drop and the second create have no handler of their own, so
				// if either throws, the method stops before the conversion runs.
				RGZ = new GxCommand(dsDefault.Db, " DROP TABLE [GXA0033] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				// The mask switches from NOTFOUND to LOCKERR for the drop, and the create two
				// statements later switches back.
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				// This must match the statement in the try block column for column, because
				// whichever of the two runs decides the layout that [dcli] has after the rename.
				RGZ = new GxCommand(dsDefault.Db, " CREATE TABLE [GXA0033] ([dclicod] int NOT NULL , [dclinome] char(40) NOT NULL , [dcepcod] int NOT NULL , [dclimd] int NOT NULL , [dclirep] int NOT NULL , [dclifan] char(30) NOT NULL , [dcliend] char(40) NOT NULL , [dclibai] char(30) NOT NULL , [dcliddd] char(4) NOT NULL , [dclitel] decimal( 14) NOT NULL , [dclifax] decimal( 14) NOT NULL , [dclisite] varchar(50) NOT NULL , [dcliemailfat] varchar(50) NOT NULL , [dclitipofjc] char(1) NOT NULL , [dclicgccpf] char(14) NOT NULL , [dcliinscest] char(17) NOT NULL , [dcliinscmun] char(12) NOT NULL , [dcliicms] char(2) NOT NULL , [dcliipi] char(2) NOT NULL , [dclimaifat] money NOT NULL , [dclimaiacu] money NOT NULL , [dclidtmaifat] datetime NOT NULL , [dclidtmaiacu] datetime NOT NULL , [dclivrultcom] money NOT NULL , [dclidtultcom] datetime NOT NULL , [dcliendcob] varchar(40) NOT NULL , [dclibaicob] varchar(30) NOT NULL , [dclicidcob] varchar(30) NOT NULL , [dcliufcob] char(2) NOT NULL , [dclicepcob] int NOT NULL , [dclidddcob] char(4) NOT NULL , [dclitelcob] decimal( 14) NOT NULL , [dcliemail] varchar(80) NOT NULL , [dclisuframa] char(15) NOT NULL , [dclidtsuframa] datetime NOT NULL , [dclidtcad] datetime NOT NULL , [dclidtnas] datetime NOT NULL , [dclibco1] smallint NOT NULL , [dclibco2] smallint NOT NULL , [dclibco3] smallint NOT NULL , [dcliqtpro] smallint NOT NULL , [dclidtpro] datetime NOT NULL , [dclipervis] smallint NOT NULL , [dclidtvis] datetime NOT NULL , [dcliecivil] char(1) NOT NULL , [dclipai] varchar(80) NOT NULL , [dclimae] varchar(80) NOT NULL , [dclicon] varchar(40) NOT NULL , [dcliprof] varchar(20) NOT NULL , [dclirenda] money NOT NULL , [dclirendac] money NOT NULL , [dclici] varchar(18) NOT NULL , [dcliciorgemi] char(10) NOT NULL , [dclicidtemi] datetime NOT NULL , [dcliloctra] varchar(40) NOT NULL , [dcliendtra]  varchar(40) NOT NULL , [dclibaitra] varchar(30) NOT NULL , [dclicidtra] varchar(30) NOT NULL , [dcliuftra] char(2) NOT NULL , [dcliceptra] int NOT NULL , [dclidddtra] char(4) NOT NULL , [dcliteltra] decimal( 14) NOT NULL , [dcliramaltra] char(5) NOT NULL , [dclidtadm] datetime NOT NULL , [dclificha] char(15) NOT NULL , [dcliref1] varchar(500) NOT NULL , [dcliref2] varchar(500) NOT NULL , [dcliref3] varchar(500) NOT NULL , [dclirefD1] smallint NOT NULL , [dclirefD2] smallint NOT NULL , [dclirefD3] smallint NOT NULL , [dcliconsci] char(2) NOT NULL , [dcliconspc] varchar(500) NOT NULL , [dcliparref] varchar(100) NOT NULL , [dcliendref] varchar(40) NOT NULL , [dclibairef] varchar(30) NOT NULL , [dcliaval] varchar(40) NOT NULL , [dclicontato] varchar(20) NOT NULL , [dclimsgfat] varchar(60) NOT NULL , [dclirotaSeq] int NOT NULL , [dcliobs] varchar(1000) NOT NULL , [dclicasaP] char(1) NOT NULL , [dclidesctoNF] decimal( 7, 4) NOT NULL , [dclitipocre] smallint NOT NULL , [dclicredito] money NOT NULL , [dclisaldodv] money NOT NULL , [dcliger] varchar(40) NOT NULL , [dcliadm1] varchar(40) NOT NULL , [dclidtger] datetime NOT NULL , [dclidta1] datetime NOT NULL , [dcliProd] varchar(70) NOT NULL , [dcliCprod] char(1) NOT NULL , [dcliCrede] char(1) NOT NULL , [dcliCcons] char(1) NOT NULL , [dcliVrprod] money NOT NULL , [dcliIndex] smallint NOT NULL , [dcliTemp] char(1) NOT NULL , [dcliID] char(4) NOT NULL , [dcliDB] varchar(40) NOT NULL , [dcliPlat] varchar(40) NOT NULL , [dclidtProc] datetime NOT NULL , [dcliTcob] char(1) NOT NULL , [dcliETav] smallint NOT NULL , [dcliETdp] smallint NOT NULL , [dclidtalt] datetime NOT NULL , [dcliusr] smallint NOT NULL , [dclidiasfat] smallint NOT NULL , [dcli2grau] varchar(60) NOT NULL , [dcli2ano] smallint NOT NULL , [dclisede2] varchar(40) NOT NULL , [dclicreserva] varchar(30) NOT NULL , [dcliteleitor] varchar(13) NOT NULL , [dclitzona] char(5) NOT NULL , [dclitsecao] char(5) NOT NULL , [dclisexo] char(1) NOT NULL , [dclisenha] char(10) NOT NULL , [dcliSitCPDF] char(1) NOT NULL , [dcliVrAluguel] money NOT NULL , [dcliufnas] char(2) NOT NULL , [dclicidnas] varchar(30) NOT NULL , [dcliGrec] smallint NOT NULL , [dcliExport] char(4) NOT NULL , [dcliSitTit] char(1) NOT NULL , [dcliCatTit] char(1) NOT NULL , [dclidtconcl] datetime NOT NULL , [dcliVano] smallint NOT NULL , [dcliVetapa] smallint NOT NULL , [dcliVprot] int NOT NULL , [dclilocnas] varchar(30) NOT NULL , [dcliciuf] varchar(2) NOT NULL , [dclisede2uf] char(2) NOT NULL , [dclilocTE] varchar(30) NOT NULL , [dclinomeH] varchar(80) NOT NULL , [dclidtlim] datetime NOT NULL , [dclirefaux] char(15) NOT NULL , [dclimsg1fat] int NOT NULL , [dclimsg2fat] int NOT NULL , [dclimsg3fat] int NOT NULL , [drotacod] int NULL , [dclibonus] decimal( 14) NOT NULL , [dcliXvr1] money NOT NULL , [dcliXvr2] money NOT NULL , [dclifatorRH] char(2) NOT NULL , [dcliIngresso] smallint NOT NULL , [dcliEmiBloq] smallint NOT NULL , [dcliRPL] smallint NOT NULL , [dclidiaNas] smallint NOT NULL , [dcliFotoB] VARBINARY(MAX) NOT NULL , [dcliFotoBext] char(4) NOT NULL , [dcliAEturma] char(25) NULL , [dcliCPFconj] char(14) NOT NULL , [dclidtcadUsr] smallint NOT NULL , [dcliBio1] varchar(140) NOT NULL , [dcliBio2] varchar(140) NOT NULL , [dcliTransp] int NOT NULL , [dcliTxAdm] smallmoney NOT NULL , [dcliRPLb] smallint NOT NULL , [dclipar54] smallint NOT NULL , [dcliNFeEmail] varchar(200) NOT NULL , [dcliNFeExp] smallint NOT NULL , [dcliendNR] varchar(10) NOT NULL , [dcliendCompl] varchar(20) NOT NULL , [dcliendcobNR] char(6) NOT NULL , [dcliTipoDoc] char(2) NOT NULL , [dclipar40] smallint NOT NULL , [dclipar41] smallint NOT NULL , [dclipar42] smallint NOT NULL , [dcliendCobCompl] varchar(20) NOT NULL , [dcliPais] varchar(20) NOT NULL , [dcliPar51] money NOT NULL , [dcliPar52] datetime NOT NULL , [dcliPar53] varchar(40) NOT NULL , [dcliGPmedia] smallint NOT NULL , [dcliISS] char(2) NOT NULL , [dcliGeraNFfatura] smallint NOT NULL , [dcliDocTIpo] char(2) NOT NULL , [dcliAEgrade] char(15) NOT NULL , [dcliCEL] decimal( 14) NOT NULL , [dcliCELddd] char(4) NOT NULL , [dcliContrato] smallint NOT NULL , [dcliRegimeTributacao] smallint NOT NULL , [dcliID10] char(10) NULL , [dcliIndIEDest] smallint NULL , [dcliIdEstrangeiro] char(20) NULL , [dcliEmailPista] varchar(60) NULL , [dcliEstab] smallint NOT NULL , [dcliPercom] decimal( 7, 4) NOT NULL , [dcliPar90] smallint NOT NULL , [dcliPar91] smallint NOT NULL , [dcliPar92] int NOT NULL , [dcliPar93] decimal( 10) NOT NULL , [dcliPar94] money NOT NULL , [dcliPar95] money NOT NULL , [dcliPar96] decimal( 14, 4) NOT NULL , [dcliPar97] datetime NOT NULL , [dcliPar98] varchar(40) NOT NULL , [dcliPar99] varchar(100) NOT NULL , [dcliPar901] varchar(10) NOT NULL , [dcliPar902] char(5) NOT NULL , [dcliPar903] smallint NOT NULL , [dcliPar904] int NOT NULL , [dcliPar905] decimal( 14, 4) NOT NULL , [dcliPar906] smallint NOT NULL , [dcliPar907] varchar(500) NOT NULL , [dcliPar908] datetime NOT NULL ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// dcliconversion runs after [GXA0033] exists and before [dcli] is dropped, so both
			// tables are present for the whole of its execute call. Moving this call below the
			// DROP that follows would run it with [dcli] already gone. It receives the inherited
			// context.
			new dcliconversion(context).execute();
			// The old table is dropped only after the conversion returns. An exception from the
			// conversion skips this drop and everything after it, which leaves the old [dcli] in
			// place next to [GXA0033].
			RGZ = new GxCommand(dsDefault.Db, " DROP TABLE [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
			// The same LOCKERR and LOOPLOCK mask is used here as for the scratch-table drop, but
			// this drop has no try block around it.
			RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop() ;
			// sp_rename is the SQL Server system procedure for renaming objects, so this step is
			// sent as a procedure call with named parameters rather than as statement text. It
			// must come after the DROP of [dcli], because the new name cannot match a table that
			// still exists.
			RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, (GxErrorHandler)null) ;
			// With CommandType.StoredProcedure, the command text is read as a procedure name, and
			// the parameters added below are bound to it by name.
			RGZ.CommandType = CommandType.StoredProcedure ;
			// @objname names the scratch table by its bracketed name.
			RGZ.AddParameter("@objname", "[GXA0033]");
			// @newname is given as the plain name dcli, which every later statement in this method
			// refers to as [dcli].
			RGZ.AddParameter("@newname", "dcli");
			RGZ.ExecuteStmt();
			// The key is added only after the rename, so that it is placed on [dcli]. A primary
			// key column needs a value in every row, and [dclicod] was declared NOT NULL in the
			// create. This step has no try block, so a failure here, such as duplicate [dclicod]
			// values in the table, stops the method before any index is built.
			RGZ = new GxCommand(dsDefault.Db, " ALTER TABLE [dcli] ADD PRIMARY KEY([dclicod]) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
			// The key is added with the create-style NOTFOUND and LOOPLOCK mask rather than the
			// one used for drops.
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop() ;
			// All eight index blocks follow the same pattern: try the CREATE, and if it throws,
			// for example because an index of that name is already on [dcli], drop that index and
			// create it again. The second attempt is not guarded, so a failure there ends the
			// method and skips the indexes that follow. This first block builds [IDCLI] on
			// [dcliAEturma], one of the columns that allow NULL.
			try
			{
				// The index is nonclustered, so it sits beside the table's data and does not
				// change the row order that the primary key sets.
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLI] ON [dcli] ([dcliAEturma] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// DROP INDEX names the table with ON [dcli], because index names are looked up
				// within a table.
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLI] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				// This is the same statement as in the try block, so keep the two copies in step
				// when changing the indexed column.
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLI] ON [dcli] ([dcliAEturma] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// [IDCLIX1] indexes [dclimd] with the same try, drop and recreate handling as [IDCLI].
			try
			{
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIX1] ON [dcli] ([dclimd] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// The drop and recreate pair runs only when the first CREATE threw. On success the
				// catch is skipped and the index is built once.
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLIX1] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				// The index name and column must stay the same as in the try block above.
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIX1] ON [dcli] ([dclimd] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// [IDCLIX4] indexes [drotacod], which the table declares as NULL, so rows with no
			// value in that column are still part of the index.
			try
			{
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIX4] ON [dcli] ([drotacod] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// Like each drop in this method, this uses the LOCKERR and LOOPLOCK mask, and the
				// recreate below goes back to NOTFOUND and LOOPLOCK.
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLIX4] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIX4] ON [dcli] ([drotacod] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// [IDCLIX5] indexes [dcepcod], an int column that must hold a value in every row.
			try
			{
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIX5] ON [dcli] ([dcepcod] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// If this drop throws, the recreate below never runs, and neither do the indexes
				// after this block.
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLIX5] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIX5] ON [dcli] ([dcepcod] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// [IDCLINOME] indexes [dclinome], a fixed-length char(40) column, so its values are
			// stored padded to 40 characters.
			try
			{
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLINOME] ON [dcli] ([dclinome] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// Same drop and recreate fallback as the blocks above, applied to [IDCLINOME].
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLINOME] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLINOME] ON [dcli] ([dclinome] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// [IDCLIRPL] indexes the smallint column [dcliRPL].
			try
			{
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIRPL] ON [dcli] ([dcliRPL] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// This runs only after the first CREATE of [IDCLIRPL] threw, and the recreate two
				// statements below is not guarded.
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLIRPL] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLIRPL] ON [dcli] ([dcliRPL] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// [IDCLICPF] indexes [dclicgccpf], a char(14) column. It is a plain nonclustered
			// index, not a unique one, so duplicate values in that column do not make the CREATE
			// fail.
			try
			{
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLICPF] ON [dcli] ([dclicgccpf] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// Dropping and recreating is the only recovery for [IDCLICPF]; an error in either
				// statement leaves [IDCLI1] unbuilt.
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLICPF] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLICPF] ON [dcli] ([dclicgccpf] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// [IDCLI1] indexes [dcliEstab] and is the last step. Once it is built, [dcli] has its
			// new layout, its primary key on [dclicod] and all eight nonclustered indexes.
			try
			{
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLI1] ON [dcli] ([dcliEstab] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch ( Exception e )
			{
				// This is the last guarded fallback; if its drop or recreate throws, the exception
				// leaves the method, but everything earlier has already been applied.
				RGZ = new GxCommand(dsDefault.Db, " DROP INDEX [IDCLI1] ON [dcli] ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				RGZ = new GxCommand(dsDefault.Db, " CREATE NONCLUSTERED INDEX [IDCLI1] ON [dcli] ([dcliEstab] ) ", dsDefault, 0, true, false, (GxErrorHandler)null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

	}
}
