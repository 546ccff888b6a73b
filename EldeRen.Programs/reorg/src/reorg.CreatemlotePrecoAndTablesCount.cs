/*
 * Creates the mlotePreco table and, in a separate step, reports row counts for a fixed list of
 * tables, both through the default data store. CreatemlotePreco runs its DDL through a GxCommand
 * held in the shared RGZ field, and each command is dropped once executed. If the first create
 * throws, the table is dropped and created again. TablesCount does nothing in resume mode;
 * otherwise it runs cursors 0 to 44 on pr_default in order, storing each cursor's first result in
 * a per-table count field and passing it to PrintRecordCount.
 */
using System;
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Data;
using EldeRen.Data.ADO;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Programs;
using EldeRen.Reorg;
using EldeRen.Utils;

namespace EldeRen.Programs
{
	/// <summary>
	/// reorg
	/// </summary>
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Needs dsDefault to be usable; RGZ is overwritten by each command this method builds.
		/// </summary>
		public void CreatemlotePreco( )
		{
			string sDDL ;
			// Any exception from the first create sends control to the catch, which drops the
			// table and creates it again, so rows held in an existing mlotePreco table are lost on
			// that path.
			try
			{
				// Defines 22 columns, all NOT NULL, so every insert must supply each of them. The
				// key is the five columns mprocod, mloteTipoOP, mloteOP, mloteRef and
				// mlotePdforcod, so a row is unique only per combination of all five. decimal(15,
				// 4) allows 11 digits before the point and 4 after, for example 12345678901.2345.
				sDDL = " CREATE TABLE [mlotePreco] ([mprocod] char(15) NOT NULL , [mloteTipoOP] smallint NOT NULL , [mloteOP] int NOT NULL , [mloteRef] char(15) NOT NULL , [mlotePdforcod] int NOT NULL , [mlotePpreco] decimal( 15, 4) NOT NULL , [mlotePdata] datetime NOT NULL , [mlotePpreco2] decimal( 15, 4) NOT NULL , [mlotePpreco3] decimal( 15, 4) NOT NULL , [mlotePcp] smallint NOT NULL , [mlotePcpTipo] char(2) NOT NULL , [mlotePdtalt] datetime NOT NULL , [mlotePusr] smallint NOT NULL , [mlotePpar1] smallint NOT NULL , [mlotePpar2] smallint NOT NULL , [mlotePpar3] int NOT NULL , [mlotePpar4] money NOT NULL , [mlotePpar5] money NOT NULL , [mlotePpar6] datetime NOT NULL , [mlotePpar7] varchar(60) NOT NULL , [mlotePpar8] smallint NOT NULL , [mlotePpar9] varchar(100) NOT NULL , PRIMARY KEY([mprocod], [mloteTipoOP], [mloteOP], [mloteRef], [mlotePdforcod]))  " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				// The create runs with GX_NOMASK plus GX_MASKLOOPLOCK, whereas the drop in the
				// catch swaps GX_NOMASK for GX_MASKNOTFOUND.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop releases the command after it has run, before RGZ is reassigned.
				RGZ.Drop();
			}
			catch ( System.Exception )
			{
				// Dropping first clears the way for the second CREATE; its mask includes
				// GX_MASKNOTFOUND rather than GX_NOMASK.
				sDDL = " DROP TABLE [mlotePreco] " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This must stay identical to the DDL in the try block, or the fallback path
				// builds a different schema from the normal path.
				sDDL = " CREATE TABLE [mlotePreco] ([mprocod] char(15) NOT NULL , [mloteTipoOP] smallint NOT NULL , [mloteOP] int NOT NULL , [mloteRef] char(15) NOT NULL , [mlotePdforcod] int NOT NULL , [mlotePpreco] decimal( 15, 4) NOT NULL , [mlotePdata] datetime NOT NULL , [mlotePpreco2] decimal( 15, 4) NOT NULL , [mlotePpreco3] decimal( 15, 4) NOT NULL , [mlotePcp] smallint NOT NULL , [mlotePcpTipo] char(2) NOT NULL , [mlotePdtalt] datetime NOT NULL , [mlotePusr] smallint NOT NULL , [mlotePpar1] smallint NOT NULL , [mlotePpar2] smallint NOT NULL , [mlotePpar3] int NOT NULL , [mlotePpar4] money NOT NULL , [mlotePpar5] money NOT NULL , [mlotePpar6] datetime NOT NULL , [mlotePpar7] varchar(60) NOT NULL , [mlotePpar8] smallint NOT NULL , [mlotePpar9] varchar(100) NOT NULL , PRIMARY KEY([mprocod], [mloteTipoOP], [mloteOP], [mloteRef], [mlotePdforcod]))  " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				// This retry has no handler of its own, so an exception here leaves
				// CreatemlotePreco uncaught.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Each block follows the same pattern: execute cursor n, copy element 0 of that cursor's
		/// result array into a count field, close cursor n, then print the count under the table's
		/// name. For example, cursor 0 fills P00012_AcalanCount, and its first element becomes
		/// calanCount and is printed as "calan".
		/// </summary>
		private void TablesCount( )
		{
			// In resume mode no cursor runs and nothing is printed, and every count field keeps
			// the value it had before the call.
			if ( ! IsResumeMode( ) )
			{
				/* Using cursor P00012 */
				pr_default.execute(0);
				// Only element 0 is read, so each cursor is used as a single-value count. The
				// execute index and the array read must belong to the same cursor, or a count is
				// reported under the wrong table.
				calanCount = P00012_AcalanCount[0];
				// Closing cursor 0 before executing cursor 1 keeps at most one of these cursors
				// open at a time.
				pr_default.close(0);
				// The name string is only a label for the output and does not have to match the
				// count field's name.
				PrintRecordCount("calan", calanCount);
				/* Using cursor P00023 */
				pr_default.execute(1);
				capedCount = P00023_AcapedCount[0];
				pr_default.close(1);
				PrintRecordCount("caped", capedCount);
				/* Using cursor P00034 */
				pr_default.execute(2);
				cbxlanCount = P00034_AcbxlanCount[0];
				pr_default.close(2);
				PrintRecordCount("cbxlan", cbxlanCount);
				/* Using cursor P00045 */
				pr_default.execute(3);
				dempCount = P00045_AdempCount[0];
				pr_default.close(3);
				PrintRecordCount("demp", dempCount);
				/* Using cursor P00056 */
				pr_default.execute(4);
				dcliCount = P00056_AdcliCount[0];
				pr_default.close(4);
				PrintRecordCount("dcli", dcliCount);
				/* Using cursor P00067 */
				pr_default.execute(5);
				dforCount = P00067_AdforCount[0];
				pr_default.close(5);
				PrintRecordCount("dfor", dforCount);
				/* Using cursor P00078 */
				pr_default.execute(6);
				dusrCount = P00078_AdusrCount[0];
				pr_default.close(6);
				PrintRecordCount("dusr", dusrCount);
				/* Using cursor P00089 */
				pr_default.execute(7);
				fnatCount = P00089_AfnatCount[0];
				pr_default.close(7);
				PrintRecordCount("fnat", fnatCount);
				/* Using cursor P000910 */
				pr_default.execute(8);
				mgrCount = P000910_AmgrCount[0];
				pr_default.close(8);
				// The cursor indices run on without gaps, while the numeric parts of the cursor
				// names in the preceding comments are not consecutive indices, so go by the
				// execute argument.
				PrintRecordCount("mgr", mgrCount);
				/* Using cursor P000A11 */
				pr_default.execute(9);
				mproCount = P000A11_AmproCount[0];
				pr_default.close(9);
				PrintRecordCount("mpro", mproCount);
				/* Using cursor P000B12 */
				pr_default.execute(10);
				mumCount = P000B12_AmumCount[0];
				pr_default.close(10);
				PrintRecordCount("mum", mumCount);
				/* Using cursor P000C13 */
				pr_default.execute(11);
				rdocCount = P000C13_ArdocCount[0];
				pr_default.close(11);
				PrintRecordCount("rdoc", rdocCount);
				/* Using cursor P000D14 */
				pr_default.execute(12);
				rfatCount = P000D14_ArfatCount[0];
				pr_default.close(12);
				PrintRecordCount("rfat", rfatCount);
				/* Using cursor P000E15 */
				pr_default.execute(13);
				rpagCount = P000E15_ArpagCount[0];
				pr_default.close(13);
				PrintRecordCount("rpag", rpagCount);
				/* Using cursor P000F16 */
				pr_default.execute(14);
				rtitCount = P000F16_ArtitCount[0];
				pr_default.close(14);
				PrintRecordCount("rtit", rtitCount);
				/* Using cursor P000G17 */
				pr_default.execute(15);
				lfgiaCount = P000G17_AlfgiaCount[0];
				pr_default.close(15);
				// The output order is the order of these blocks, so moving a block changes where
				// its line appears in the printed report.
				PrintRecordCount("lfgia", lfgiaCount);
				/* Using cursor P000H18 */
				pr_default.execute(16);
				lflanCount = P000H18_AlflanCount[0];
				pr_default.close(16);
				PrintRecordCount("lflan", lflanCount);
				/* Using cursor P000I19 */
				pr_default.execute(17);
				pdvCFGCount = P000I19_ApdvCFGCount[0];
				pr_default.close(17);
				PrintRecordCount("pdvCFG", pdvCFGCount);
				/* Using cursor P000J20 */
				pr_default.execute(18);
				mestPPCount = P000J20_AmestPPCount[0];
				pr_default.close(18);
				PrintRecordCount("mestPP", mestPPCount);
				/* Using cursor P000K21 */
				pr_default.execute(19);
				gpPolPCount = P000K21_AgpPolPCount[0];
				pr_default.close(19);
				PrintRecordCount("gpPolP", gpPolPCount);
				/* Using cursor P000L22 */
				pr_default.execute(20);
				mGradeCount = P000L22_AmGradeCount[0];
				pr_default.close(20);
				PrintRecordCount("mGrade", mGradeCount);
				/* Using cursor P000M23 */
				pr_default.execute(21);
				gpTanCount = P000M23_AgpTanCount[0];
				pr_default.close(21);
				PrintRecordCount("gpTan", gpTanCount);
				/* Using cursor P000N24 */
				pr_default.execute(22);
				gpLanCount = P000N24_AgpLanCount[0];
				pr_default.close(22);
				PrintRecordCount("gpLan", gpLanCount);
				/* Using cursor P000O25 */
				pr_default.execute(23);
				gpLanLRCount = P000O25_AgpLanLRCount[0];
				pr_default.close(23);
				PrintRecordCount("gpLanLR", gpLanLRCount);
				/* Using cursor P000P26 */
				pr_default.execute(24);
				gpLanLTCount = P000P26_AgpLanLTCount[0];
				pr_default.close(24);
				PrintRecordCount("gpLanLT", gpLanLTCount);
				/* Using cursor P000Q27 */
				pr_default.execute(25);
				gpLanLMCount = P000Q27_AgpLanLMCount[0];
				pr_default.close(25);
				PrintRecordCount("gpLanLM", gpLanLMCount);
				/* Using cursor P000R28 */
				pr_default.execute(26);
				capedPCount = P000R28_AcapedPCount[0];
				pr_default.close(26);
				PrintRecordCount("capedP", capedPCount);
				/* Using cursor P000S29 */
				pr_default.execute(27);
				fnotaCount = P000S29_AfnotaCount[0];
				pr_default.close(27);
				PrintRecordCount("fnota", fnotaCount);
				/* Using cursor P000T30 */
				pr_default.execute(28);
				mloteCount = P000T30_AmloteCount[0];
				pr_default.close(28);
				// mlote is counted here, but mlotePreco, which CreatemlotePreco makes, has no
				// count block in this list.
				PrintRecordCount("mlote", mloteCount);
				/* Using cursor P000U31 */
				pr_default.execute(29);
				destCount = P000U31_AdestCount[0];
				pr_default.close(29);
				PrintRecordCount("dest", destCount);
				/* Using cursor P000V32 */
				pr_default.execute(30);
				tabtmpCount = P000V32_AtabtmpCount[0];
				pr_default.close(30);
				PrintRecordCount("tabtmp", tabtmpCount);
				/* Using cursor P000W33 */
				pr_default.execute(31);
				gpLanLCCount = P000W33_AgpLanLCCount[0];
				pr_default.close(31);
				PrintRecordCount("gpLanLC", gpLanLCCount);
				/* Using cursor P000X34 */
				pr_default.execute(32);
				mkarCount = P000X34_AmkarCount[0];
				pr_default.close(32);
				PrintRecordCount("mkar", mkarCount);
				/* Using cursor P000Y35 */
				pr_default.execute(33);
				MICROdocCount = P000Y35_AMICROdocCount[0];
				pr_default.close(33);
				PrintRecordCount("MICROdoc", MICROdocCount);
				/* Using cursor P000Z36 */
				pr_default.execute(34);
				mkarPPCount = P000Z36_AmkarPPCount[0];
				pr_default.close(34);
				PrintRecordCount("mkarPP", mkarPPCount);
				/* Using cursor P001037 */
				pr_default.execute(35);
				fnotaCCount = P001037_AfnotaCCount[0];
				pr_default.close(35);
				PrintRecordCount("fnotaC", fnotaCCount);
				/* Using cursor P001138 */
				pr_default.execute(36);
				fnotaPCount = P001138_AfnotaPCount[0];
				pr_default.close(36);
				PrintRecordCount("fnotaP", fnotaPCount);
				/* Using cursor P001239 */
				pr_default.execute(37);
				fnotaPPCount = P001239_AfnotaPPCount[0];
				pr_default.close(37);
				PrintRecordCount("fnotaPP", fnotaPPCount);
				/* Using cursor P001340 */
				pr_default.execute(38);
				gpLanLDCount = P001340_AgpLanLDCount[0];
				pr_default.close(38);
				// Each count field is assigned only in its own block, so inserting a block between
				// two others leaves the rest unchanged.
				PrintRecordCount("gpLanLD", gpLanLDCount);
				/* Using cursor P001441 */
				pr_default.execute(39);
				gpLanLACount = P001441_AgpLanLACount[0];
				pr_default.close(39);
				PrintRecordCount("gpLanLA", gpLanLACount);
				/* Using cursor P001542 */
				pr_default.execute(40);
				lflanProCount = P001542_AlflanProCount[0];
				pr_default.close(40);
				PrintRecordCount("lflanPro", lflanProCount);
				/* Using cursor P001643 */
				pr_default.execute(41);
				dcliFrotaCount = P001643_AdcliFrotaCount[0];
				pr_default.close(41);
				PrintRecordCount("dcliFrota", dcliFrotaCount);
				/* Using cursor P001744 */
				pr_default.execute(42);
				MDFeCount = P001744_AMDFeCount[0];
				pr_default.close(42);
				PrintRecordCount("MDFe", MDFeCount);
				/* Using cursor P001845 */
				pr_default.execute(43);
				MDFeIDFCount = P001845_AMDFeIDFCount[0];
				pr_default.close(43);
				PrintRecordCount("MDFeIDF", MDFeIDFCount);
				/* Using cursor P001946 */
				pr_default.execute(44);
				MDFeMRVPCount = P001946_AMDFeMRVPCount[0];
				pr_default.close(44);
				// Index 44 is the last cursor, giving 45 tables in all. Adding a table takes
				// another execute/close pair with index 45, a result array and a count field.
				PrintRecordCount("MDFeMRVP", MDFeMRVPCount);
			}
		}

	}
}
