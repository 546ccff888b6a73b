/*
 * Resets the reorg class's working fields to empty values and builds its data-store provider.
 * One-element arrays act as slots: the count arrays and the string arrays for schema, table and
 * column names are grouped and handed to a DataStoreProvider with a reorg__default instance and
 * the class context. pr_default is assigned only in this method, so anything that uses it depends
 * on initialize having run.
 */
using System;

using EldeRen.Data;
using EldeRen.Data.NTier;


namespace EldeRen.Programs
{
	public partial class reorg : EldeRen.Reorg.GXReorganization
	{
		/// <summary>
		/// Every call allocates new arrays and a new provider, so any references held from an
		/// earlier call no longer point at the current slots.
		/// </summary>
		public override void initialize()
		{
			// The shared command buffer starts as an empty string, not null.
			scmdbuf = "";
			// Each of the 45 count fields gets a fresh one-element int array. Index 0 is the only
			// slot and starts at 0.
			P00012_AcalanCount = new int[1] ;
			P00023_AcapedCount = new int[1] ;
			P00034_AcbxlanCount = new int[1] ;
			P00045_AdempCount = new int[1] ;
			P00056_AdcliCount = new int[1] ;
			P00067_AdforCount = new int[1] ;
			P00078_AdusrCount = new int[1] ;
			P00089_AfnatCount = new int[1] ;
			P000910_AmgrCount = new int[1] ;
			P000A11_AmproCount = new int[1] ;
			P000B12_AmumCount = new int[1] ;
			P000C13_ArdocCount = new int[1] ;
			P000D14_ArfatCount = new int[1] ;
			P000E15_ArpagCount = new int[1] ;
			P000F16_ArtitCount = new int[1] ;
			P000G17_AlfgiaCount = new int[1] ;
			P000H18_AlflanCount = new int[1] ;
			P000I19_ApdvCFGCount = new int[1] ;
			P000J20_AmestPPCount = new int[1] ;
			P000K21_AgpPolPCount = new int[1] ;
			P000L22_AmGradeCount = new int[1] ;
			P000M23_AgpTanCount = new int[1] ;
			P000N24_AgpLanCount = new int[1] ;
			P000O25_AgpLanLRCount = new int[1] ;
			P000P26_AgpLanLTCount = new int[1] ;
			P000Q27_AgpLanLMCount = new int[1] ;
			P000R28_AcapedPCount = new int[1] ;
			P000S29_AfnotaCount = new int[1] ;
			P000T30_AmloteCount = new int[1] ;
			P000U31_AdestCount = new int[1] ;
			P000V32_AtabtmpCount = new int[1] ;
			P000W33_AgpLanLCCount = new int[1] ;
			P000X34_AmkarCount = new int[1] ;
			P000Y35_AMICROdocCount = new int[1] ;
			P000Z36_AmkarPPCount = new int[1] ;
			P001037_AfnotaCCount = new int[1] ;
			P001138_AfnotaPCount = new int[1] ;
			P001239_AfnotaPPCount = new int[1] ;
			P001340_AgpLanLDCount = new int[1] ;
			P001441_AgpLanLACount = new int[1] ;
			P001542_AlflanProCount = new int[1] ;
			P001643_AdcliFrotaCount = new int[1] ;
			P001744_AMDFeCount = new int[1] ;
			P001845_AMDFeIDFCount = new int[1] ;
			P001946_AMDFeMRVPCount = new int[1] ;
			// The schema value and its flag start as empty string and false. Each P001A47 and
			// P001B48 array pair mirrors this with one element each.
			sSchemaVar = "";
			nsSchemaVar = false;
			P001A47_AsSchemaVar = new string[] {""} ;
			P001A47_nsSchemaVar = new bool[] {false} ;
			P001B48_AsSchemaVar = new string[] {""} ;
			P001B48_nsSchemaVar = new bool[] {false} ;
			// The table, schema and column name holders start empty. Each name has a bool
			// companion that starts false.
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false;
			schemaname = "";
			nschemaname = false;
			// The P001C49 arrays cover table and schema name, each with a bool companion.
			P001C49_Atablename = new string[] {""} ;
			P001C49_ntablename = new bool[] {false} ;
			P001C49_Aschemaname = new string[] {""} ;
			P001C49_nschemaname = new bool[] {false} ;
			sMyColumnName = "";
			columnname = "";
			ncolumnname = false;
			// The P001D50 arrays repeat the table and schema pair and add column name.
			P001D50_Atablename = new string[] {""} ;
			P001D50_ntablename = new bool[] {false} ;
			P001D50_Aschemaname = new string[] {""} ;
			P001D50_nschemaname = new bool[] {false} ;
			P001D50_Acolumnname = new string[] {""} ;
			P001D50_ncolumnname = new bool[] {false} ;
			// The outer array has 49 rows in the same order as the fields above. The first 45 rows
			// each hold one count array, the next two hold one string array each, and the last two
			// hold two and three string arrays. A row's identity is its position, so adding,
			// removing or moving a row shifts the index of every row after it. Only the value
			// arrays are passed here; the bool arrays are not.
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
				new Object[] {P00012_AcalanCount},
				new Object[] {P00023_AcapedCount},
				new Object[] {P00034_AcbxlanCount},
				new Object[] {P00045_AdempCount},
				new Object[] {P00056_AdcliCount},
				new Object[] {P00067_AdforCount},
				new Object[] {P00078_AdusrCount},
				new Object[] {P00089_AfnatCount},
				new Object[] {P000910_AmgrCount},
				new Object[] {P000A11_AmproCount},
				new Object[] {P000B12_AmumCount},
				new Object[] {P000C13_ArdocCount},
				new Object[] {P000D14_ArfatCount},
				new Object[] {P000E15_ArpagCount},
				new Object[] {P000F16_ArtitCount},
				new Object[] {P000G17_AlfgiaCount},
				new Object[] {P000H18_AlflanCount},
				new Object[] {P000I19_ApdvCFGCount},
				new Object[] {P000J20_AmestPPCount},
				new Object[] {P000K21_AgpPolPCount},
				new Object[] {P000L22_AmGradeCount},
				new Object[] {P000M23_AgpTanCount},
				new Object[] {P000N24_AgpLanCount},
				new Object[] {P000O25_AgpLanLRCount},
				new Object[] {P000P26_AgpLanLTCount},
				new Object[] {P000Q27_AgpLanLMCount},
				new Object[] {P000R28_AcapedPCount},
				new Object[] {P000S29_AfnotaCount},
				new Object[] {P000T30_AmloteCount},
				new Object[] {P000U31_AdestCount},
				new Object[] {P000V32_AtabtmpCount},
				new Object[] {P000W33_AgpLanLCCount},
				new Object[] {P000X34_AmkarCount},
				new Object[] {P000Y35_AMICROdocCount},
				new Object[] {P000Z36_AmkarPPCount},
				new Object[] {P001037_AfnotaCCount},
				new Object[] {P001138_AfnotaPCount},
				new Object[] {P001239_AfnotaPPCount},
				new Object[] {P001340_AgpLanLDCount},
				new Object[] {P001441_AgpLanLACount},
				new Object[] {P001542_AlflanProCount},
				new Object[] {P001643_AdcliFrotaCount},
				new Object[] {P001744_AMDFeCount},
				new Object[] {P001845_AMDFeIDFCount},
				new Object[] {P001946_AMDFeMRVPCount},
				new Object[] {P001A47_AsSchemaVar},
				new Object[] {P001B48_AsSchemaVar},
				new Object[] {P001C49_Atablename, P001C49_Aschemaname},
				new Object[] {P001D50_Atablename, P001D50_Aschemaname, P001D50_Acolumnname}
			}
			);
		}
	}

}
