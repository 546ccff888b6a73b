/*
 * Creates seven SQL Server tables for CTe-related records, one per public method, each taking the
 * same two steps. First it issues a CREATE TABLE; if that throws any exception, it drops the table
 * by name and issues the same CREATE TABLE again, so an existing table of that name is replaced
 * and its rows are lost. Every statement goes through the shared RGZ command field, which is
 * rebuilt from dsDefault for each statement and released with Drop before the next one. The
 * methods share no other state and declare no foreign keys, so they can be called in any order.
 */
using EldeRen.Data;
using EldeRen.Data.ADO;
using EldeRen.Data.Types;
using EldeRen.Mime;
using Reorganization;
using System;
namespace EldeRen.Programs
{
	public partial class reorg : EldeRen.Reorg.GXReorganization
	{
		/// <summary>
		/// Builds CTeInfQ, keyed by dempcod, CTECod and CTEserie (the lead columns shared by every
		/// table here) plus a smallint sequence, so each (dempcod, CTECod, CTEserie) group holds at
		/// most 32767 distinct CTEinfQSeq values from 0 upward, or 65536 if negatives are used.
		/// </summary>
		public void CreateCTeInfQ()
		{
			string cmdBuffer;
			// The first CREATE is tried on its own; the catch below handles any exception, not
			// only a table that already exists, so an unrelated failure also leads to a drop and
			// retry.
			try
			{
				// decimal(15, 4) keeps 4 digits after the point and 11 before it, so a quantity
				// such as 12345678901.2345 fits but 123456789012.0 does not.
				cmdBuffer = " CREATE TABLE [CTeInfQ] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfQSeq] smallint NOT NULL , [CTEinfQcUnid] char(2) NOT NULL , [CTEinfQtpMed] char(20) NOT NULL , [CTEinfQqCarga] decimal( 15, 4) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfQSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				// The error mask is set after construction and before ExecuteStmt, combining the
				// NOMASK and MASKNOTFOUND flags for the create step; the drop step below swaps
				// MASKNOTFOUND for MASKLOOPLOCK.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				// Drop runs only when ExecuteStmt returns normally; if the statement throws, this
				// line is skipped and RGZ is simply reassigned in the catch.
				RGZ.Drop();
			}
			catch (Exception)
			{
				// Retry path: deletes the table and all its rows before recreating it, so this
				// branch discards any data already stored under this name.
				cmdBuffer = " DROP TABLE [CTeInfQ] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				// Nothing catches a failure here or in the second CREATE, so an exception from
				// either leaves the method and reaches the caller, possibly with the table already
				// gone.
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This text repeats the CREATE in the try block; both copies must be edited
				// together, or the table's layout depends on which path ran.
				cmdBuffer = " CREATE TABLE [CTeInfQ] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfQSeq] smallint NOT NULL , [CTEinfQcUnid] char(2) NOT NULL , [CTEinfQtpMed] char(20) NOT NULL , [CTEinfQqCarga] decimal( 15, 4) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfQSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds CTEinfDoc with the same create, drop and recreate sequence and the same four-part
		/// key shape as CTeInfQ, using CTEinfDocSeq as the per-document sequence.
		/// </summary>
		public void CreateCTEinfDoc()
		{
			string cmdBuffer;
			try
			{
				// Every column is NOT NULL, so inserts must supply a value for each of the 25
				// columns; the char columns are fixed width, so shorter values such as a
				// 2-character code in char(44) come back space-padded to full width.
				cmdBuffer = " CREATE TABLE [CTEinfDoc] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEinfDocTipo] smallint NOT NULL , [CTEinfDocnRoma] char(20) NOT NULL , [CTEinfDocnPed] char(20) NOT NULL , [CTEinfDocmod] char(2) NOT NULL , [CTEinfDocSerie] char(3) NOT NULL , [CTEinfDocnDoc] char(20) NOT NULL , [CTEinfDocdEmi] datetime NOT NULL , [CTEinfDocvBC] money NOT NULL , [CTEinfDocvICMS] money NOT NULL , [CTEinfDocvBCST] money NOT NULL , [CTEinfDocvST] money NOT NULL , [CTEinfDocvProd] money NOT NULL , [CTEinfDocvNF] money NOT NULL , [CTEinfDocnCFOP] smallint NOT NULL , [CTEinfDocnPeso] money NOT NULL , [CTEinfDocPIN] int NOT NULL , [CTEinfDocdPrev] datetime NOT NULL , [CTEinfDocNFechave] char(44) NOT NULL , [CTEinfDocOtpDoc] char(2) NOT NULL , [CTEinfDocOdesc] varchar(100) NOT NULL , [CTEinfDocOvDocFisc] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception)
			{
				// Same replacement step as in CreateCTeInfQ: any failure of the first CREATE
				// removes CTEinfDoc with its rows before the second attempt.
				cmdBuffer = " DROP TABLE [CTEinfDoc] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE [CTEinfDoc] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEinfDocSeq] smallint NOT NULL , [CTEinfDocTipo] smallint NOT NULL , [CTEinfDocnRoma] char(20) NOT NULL , [CTEinfDocnPed] char(20) NOT NULL , [CTEinfDocmod] char(2) NOT NULL , [CTEinfDocSerie] char(3) NOT NULL , [CTEinfDocnDoc] char(20) NOT NULL , [CTEinfDocdEmi] datetime NOT NULL , [CTEinfDocvBC] money NOT NULL , [CTEinfDocvICMS] money NOT NULL , [CTEinfDocvBCST] money NOT NULL , [CTEinfDocvST] money NOT NULL , [CTEinfDocvProd] money NOT NULL , [CTEinfDocvNF] money NOT NULL , [CTEinfDocnCFOP] smallint NOT NULL , [CTEinfDocnPeso] money NOT NULL , [CTEinfDocPIN] int NOT NULL , [CTEinfDocdPrev] datetime NOT NULL , [CTEinfDocNFechave] char(44) NOT NULL , [CTEinfDocOtpDoc] char(2) NOT NULL , [CTEinfDocOdesc] varchar(100) NOT NULL , [CTEinfDocOvDocFisc] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEinfDocSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// CTeEventoInf's key is CTeEvento's five key columns plus CTEEVInfSeq, so many detail rows
		/// can sit under one event; the link is by matching values only, as no constraint ties the
		/// two tables.
		/// </summary>
		public void CreateCTeEventoInf()
		{
			string cmdBuffer;
			try
			{
				// decimal( 10) has scale 0, so CTEEVinfnroItemAlterado holds whole numbers of up
				// to 10 digits; CTEEVinfvalorAlterado is a fixed char(500) and is padded to 500
				// characters.
				cmdBuffer = " CREATE TABLE [CTeEventoInf] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEEVtpEvento] char(6) NOT NULL , [CTEEVseq] int NOT NULL , [CTEEVInfSeq] int NOT NULL , [CTEEVInfgrupoAlterado] char(20) NOT NULL , [CTEEVInfcampoAlterado] char(20) NOT NULL , [CTEEVinfvalorAlterado] char(500) NOT NULL , [CTEEVinfnroItemAlterado] decimal( 10) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEEVtpEvento], [CTEEVseq], [CTEEVInfSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception)
			{
				// Dropping CTeEventoInf does not touch CTeEvento, and recreating CTeEvento later
				// leaves this table's rows in place, since each method handles only its own table.
				cmdBuffer = " DROP TABLE [CTeEventoInf] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE [CTeEventoInf] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEEVtpEvento] char(6) NOT NULL , [CTEEVseq] int NOT NULL , [CTEEVInfSeq] int NOT NULL , [CTEEVInfgrupoAlterado] char(20) NOT NULL , [CTEEVInfcampoAlterado] char(20) NOT NULL , [CTEEVinfvalorAlterado] char(500) NOT NULL , [CTEEVinfnroItemAlterado] decimal( 10) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEEVtpEvento], [CTEEVseq], [CTEEVInfSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds CTeEvento, keyed by the shared three columns plus event type and an int sequence,
		/// so the same CTEEVseq may repeat under different CTEEVtpEvento values.
		/// </summary>
		public void CreateCTeEvento()
		{
			string cmdBuffer;
			try
			{
				// CTEEVdataHora is stored as char(30), not datetime, so no date validation or date
				// ordering comes from the column type; CTEEVprot is decimal( 15) and holds
				// integers of up to 15 digits.
				cmdBuffer = " CREATE TABLE [CTeEvento] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEEVtpEvento] char(6) NOT NULL , [CTEEVseq] int NOT NULL , [CTEEVdesc] char(60) NOT NULL , [CTEEVdataHora] char(30) NOT NULL , [CTEEVprot] decimal( 15) NOT NULL , [CTEEVcUF] char(2) NOT NULL , [CTEEVcMun] int NOT NULL , [CTEEVxJust] varchar(255) NOT NULL , [CTEEVpar1] smallint NOT NULL , [CTEEVpar2] smallint NOT NULL , [CTEEVpar3] decimal( 10) NOT NULL , [CTEEVpar4] money NOT NULL , [CTEEVpar5] varchar(40) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEEVtpEvento], [CTEEVseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception)
			{
				// As in the other methods, this drop runs whenever the first CREATE fails, and the
				// fresh table starts empty.
				cmdBuffer = " DROP TABLE [CTeEvento] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE [CTeEvento] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEEVtpEvento] char(6) NOT NULL , [CTEEVseq] int NOT NULL , [CTEEVdesc] char(60) NOT NULL , [CTEEVdataHora] char(30) NOT NULL , [CTEEVprot] decimal( 15) NOT NULL , [CTEEVcUF] char(2) NOT NULL , [CTEEVcMun] int NOT NULL , [CTEEVxJust] varchar(255) NOT NULL , [CTEEVpar1] smallint NOT NULL , [CTEEVpar2] smallint NOT NULL , [CTEEVpar3] decimal( 10) NOT NULL , [CTEEVpar4] money NOT NULL , [CTEEVpar5] varchar(40) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEEVtpEvento], [CTEEVseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds CTeDP, with one row per CTEDPseq value under each shared key and a datetime and
		/// money column for each row; the layout otherwise follows the same pattern.
		/// </summary>
		public void CreateCTeDP()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer = " CREATE TABLE [CTeDP] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDPseq] smallint NOT NULL , [CTEDPnDup] char(60) NOT NULL , [CTEDPdVenc] datetime NOT NULL , [CTEDPvDup] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDPseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception)
			{
				cmdBuffer = " DROP TABLE [CTeDP] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE [CTeDP] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDPseq] smallint NOT NULL , [CTEDPnDup] char(60) NOT NULL , [CTEDPdVenc] datetime NOT NULL , [CTEDPvDup] money NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDPseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// CTeDAP's key carries CTEDASeq before its own CTEDAPseq, the same column name that closes
		/// CTeDocAnt's key, so rows here group under a CTeDocAnt row by value.
		/// </summary>
		public void CreateCTeDAP()
		{
			string cmdBuffer;
			try
			{
				// CTEDAPdEmi is datetime NOT NULL, so a row with no known date still needs some
				// datetime value supplied by the writer.
				cmdBuffer = " CREATE TABLE [CTeDAP] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDASeq] smallint NOT NULL , [CTEDAPseq] smallint NOT NULL , [CTEDAPtpDoc] char(2) NOT NULL , [CTEDAPserie] char(3) NOT NULL , [CTEDAPsubser] char(2) NOT NULL , [CTEDAPnDoc] char(20) NOT NULL , [CTEDAPdEmi] datetime NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDASeq], [CTEDAPseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception)
			{
				cmdBuffer = " DROP TABLE [CTeDAP] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE [CTeDAP] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDASeq] smallint NOT NULL , [CTEDAPseq] smallint NOT NULL , [CTEDAPtpDoc] char(2) NOT NULL , [CTEDAPserie] char(3) NOT NULL , [CTEDAPsubser] char(2) NOT NULL , [CTEDAPnDoc] char(20) NOT NULL , [CTEDAPdEmi] datetime NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDASeq], [CTEDAPseq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// CTeDAE has no sequence of its own: its fifth key column is the 44-character CTEDAEchave,
		/// so one CTEDASeq group can list many keys but the same key only once.
		/// </summary>
		public void CreateCTeDAE()
		{
			string cmdBuffer;
			try
			{
				// Because every column is part of the primary key, inserting an identical row
				// twice fails with a key violation rather than creating a duplicate.
				cmdBuffer = " CREATE TABLE [CTeDAE] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDASeq] smallint NOT NULL , [CTEDAEchave] char(44) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDASeq], [CTEDAEchave]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception)
			{
				cmdBuffer = " DROP TABLE [CTeDAE] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE [CTeDAE] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDASeq] smallint NOT NULL , [CTEDAEchave] char(44) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDASeq], [CTEDAEchave]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds CTeDocAnt, keyed by the shared three columns plus CTEDASeq, the column that
		/// CTeDAP and CTeDAE also carry in their keys.
		/// </summary>
		public void CreateCTeDocAnt()
		{
			string cmdBuffer;
			try
			{
				// CTEDACNPJCPF is char(14) and CTEDAtipoFJ is char(1); a shorter identifier stored
				// here is space-padded to 14 characters on read.
				cmdBuffer = " CREATE TABLE [CTeDocAnt] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDASeq] smallint NOT NULL , [CTEDAtipoFJ] char(1) NOT NULL , [CTEDACNPJCPF] char(14) NOT NULL , [CTEDAIE] char(14) NOT NULL , [CTEDAUF] char(2) NOT NULL , [CTEDAxNome] char(60) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDASeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception)
			{
				// The retry drops only CTeDocAnt; rows in CTeDAP and CTeDAE that share its
				// CTEDASeq values remain, since nothing here cascades between tables.
				cmdBuffer = " DROP TABLE [CTeDocAnt] ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Must stay identical to the CREATE in the try block, like the repeated text in
				// each method above.
				cmdBuffer = " CREATE TABLE [CTeDocAnt] ([dempcod] smallint NOT NULL , [CTECod] int NOT NULL , [CTEserie] char(3) NOT NULL , [CTEDASeq] smallint NOT NULL , [CTEDAtipoFJ] char(1) NOT NULL , [CTEDACNPJCPF] char(14) NOT NULL , [CTEDAIE] char(14) NOT NULL , [CTEDAUF] char(2) NOT NULL , [CTEDAxNome] char(60) NOT NULL , PRIMARY KEY([dempcod], [CTECod], [CTEserie], [CTEDASeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
