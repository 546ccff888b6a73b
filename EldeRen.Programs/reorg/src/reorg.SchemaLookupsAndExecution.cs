/*
 * Checks the database catalog for tables and columns, and queues and submits the numbered
 * reorganization blocks. The two lookups each run a cursor on pr_default with name parameters and
 * copy every returned row into fields the class shares. Each lookup answers true as soon as the
 * cursor yields at least one row. ExecuteTablesReorganization first registers blocks 1 to 79, then
 * runs the ris step, then calls SubmitAll. SetPrecedence sets table precedence before ris
 * precedence.
 */
using EldeRen.Data.ADO;
using System;
using System.Data.Common;
using EldeRen.Data;
using EldeRen.Application;
using EldeRen.Procedure;
using EldeRen.Utils;
using EldeRen.Programs;
using EldeRen.Reorg;
namespace EldeRen.Programs
{
	public partial class reorg : GXReorganization
	{

		/// <summary>
		/// Runs cursor 47 with the table and schema names and returns true when it yields any row,
		/// false when it yields none. As a side effect, tablename, ntablename, schemaname and
		/// nschemaname are overwritten, so after several rows they hold the last row's values.
		/// After zero rows they keep whatever an earlier call left.
		/// </summary>
		private bool tableexist( string sTableName ,
								 string sMySchemaName )
		{
			bool returntableexist ;
			returntableexist = false;
			/* Using cursor P001C49 */
			pr_default.execute(47, new Object[] {sTableName, sMySchemaName});
			// Status 101 is treated as the end of the result set, so the loop visits every row
			// until it appears. If the first status is 101 the body never runs and false is
			// returned.
			while ( (pr_default.getStatus(47) != 101) )
			{
				// These values go into class fields, not locals, so any later code that reads them
				// sees this lookup's last row.
				tablename = P001C49_Atablename[0] ;
				ntablename = P001C49_ntablename[0] ;
				schemaname = P001C49_Aschemaname[0] ;
				nschemaname = P001C49_nschemaname[0] ;
				returntableexist = true;
				pr_default.readNext(47);
			}
			// The cursor is closed after the loop whether or not a row matched, so each call
			// leaves cursor 47 closed before returning.
			pr_default.close(47);
			return returntableexist ;
		}

		/// <summary>
		/// Same pattern as tableexist, but on cursor 48 and with the column name as a third
		/// parameter. It also overwrites columnname and ncolumnname, so a true result leaves the
		/// matched column's values in those fields.
		/// </summary>
		private bool ColumnExist( string sTableName ,
								  string sMySchemaName ,
								  string sMyColumnName )
		{
			bool returnColumnExist ;
			returnColumnExist = false;
			/* Using cursor P001D50 */
			pr_default.execute(48, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			// Reads rows until status 101. A single matching row is enough to make the result
			// true.
			while ( (pr_default.getStatus(48) != 101) )
			{
				tablename = P001D50_Atablename[0] ;
				ntablename = P001D50_ntablename[0] ;
				schemaname = P001D50_Aschemaname[0] ;
				nschemaname = P001D50_nschemaname[0] ;
				columnname = P001D50_Acolumnname[0] ;
				ncolumnname = P001D50_ncolumnname[0] ;
				returnColumnExist = true;
				pr_default.readNext(48);
			}
			pr_default.close(48);
			return returnColumnExist ;
		}

		/// <summary>
		/// Each call pairs a block number with a name, and the numbers run from 1 to 79 without
		/// gaps. Nothing is submitted here; submission happens later in
		/// ExecuteTablesReorganization, after every block has been registered.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			ReorgExecute.RegisterBlockForSubmit( 1, "Reorganizecalan");
			ReorgExecute.RegisterBlockForSubmit( 2, "Reorganizecaped");
			ReorgExecute.RegisterBlockForSubmit( 3, "Reorganizecbxlan");
			ReorgExecute.RegisterBlockForSubmit( 4, "Reorganizedemp");
			ReorgExecute.RegisterBlockForSubmit( 5, "Reorganizedcli");
			ReorgExecute.RegisterBlockForSubmit( 6, "Reorganizedfor");
			ReorgExecute.RegisterBlockForSubmit( 7, "Reorganizedusr");
			ReorgExecute.RegisterBlockForSubmit( 8, "Reorganizefnat");
			ReorgExecute.RegisterBlockForSubmit( 9, "Reorganizemgr");
			ReorgExecute.RegisterBlockForSubmit( 10, "Reorganizempro");
			ReorgExecute.RegisterBlockForSubmit( 11, "Reorganizemum");
			ReorgExecute.RegisterBlockForSubmit( 12, "Reorganizerdoc");
			ReorgExecute.RegisterBlockForSubmit( 13, "Reorganizerfat");
			ReorgExecute.RegisterBlockForSubmit( 14, "Reorganizerpag");
			ReorgExecute.RegisterBlockForSubmit( 15, "Reorganizertit");
			ReorgExecute.RegisterBlockForSubmit( 16, "Reorganizelfgia");
			ReorgExecute.RegisterBlockForSubmit( 17, "Reorganizelflan");
			ReorgExecute.RegisterBlockForSubmit( 18, "ReorganizepdvCFG");
			ReorgExecute.RegisterBlockForSubmit( 19, "ReorganizemestPP");
			ReorgExecute.RegisterBlockForSubmit( 20, "ReorganizegpPolP");
			ReorgExecute.RegisterBlockForSubmit( 21, "ReorganizemGrade");
			ReorgExecute.RegisterBlockForSubmit( 22, "ReorganizegpTan");
			ReorgExecute.RegisterBlockForSubmit( 23, "ReorganizegpLan");
			ReorgExecute.RegisterBlockForSubmit( 24, "ReorganizegpLanLR");
			ReorgExecute.RegisterBlockForSubmit( 25, "ReorganizegpLanLT");
			ReorgExecute.RegisterBlockForSubmit( 26, "ReorganizegpLanLM");
			ReorgExecute.RegisterBlockForSubmit( 27, "ReorganizecapedP");
			ReorgExecute.RegisterBlockForSubmit( 28, "Reorganizefnota");
			ReorgExecute.RegisterBlockForSubmit( 29, "Reorganizemlote");
			ReorgExecute.RegisterBlockForSubmit( 30, "Reorganizedest");
			ReorgExecute.RegisterBlockForSubmit( 31, "Reorganizetabtmp");
			ReorgExecute.RegisterBlockForSubmit( 32, "ReorganizegpLanLC");
			ReorgExecute.RegisterBlockForSubmit( 33, "Reorganizemkar");
			ReorgExecute.RegisterBlockForSubmit( 34, "ReorganizeMICROdoc");
			ReorgExecute.RegisterBlockForSubmit( 35, "ReorganizemkarPP");
			ReorgExecute.RegisterBlockForSubmit( 36, "ReorganizefnotaC");
			ReorgExecute.RegisterBlockForSubmit( 37, "ReorganizefnotaP");
			ReorgExecute.RegisterBlockForSubmit( 38, "ReorganizefnotaPP");
			ReorgExecute.RegisterBlockForSubmit( 39, "ReorganizegpLanLD");
			ReorgExecute.RegisterBlockForSubmit( 40, "ReorganizegpLanLA");
			ReorgExecute.RegisterBlockForSubmit( 41, "ReorganizelflanPro");
			ReorgExecute.RegisterBlockForSubmit( 42, "ReorganizedcliFrota");
			ReorgExecute.RegisterBlockForSubmit( 43, "ReorganizeMDFe");
			ReorgExecute.RegisterBlockForSubmit( 44, "ReorganizeMDFeIDF");
			ReorgExecute.RegisterBlockForSubmit( 45, "ReorganizeMDFeMRVP");
			ReorgExecute.RegisterBlockForSubmit( 46, "ReorganizemproANP");
			// From block 47 onward the names begin with Create rather than Reorganize.
			ReorgExecute.RegisterBlockForSubmit( 47, "CreateLFLANNSU");
			ReorgExecute.RegisterBlockForSubmit( 48, "CreateMDFeSeg");
			ReorgExecute.RegisterBlockForSubmit( 49, "CreateMDFePerigosos");
			ReorgExecute.RegisterBlockForSubmit( 50, "CreatelflanproPP");
			ReorgExecute.RegisterBlockForSubmit( 51, "CreatecapedPP");
			ReorgExecute.RegisterBlockForSubmit( 52, "CreatecapedC");
			ReorgExecute.RegisterBlockForSubmit( 53, "CreatePedidoSDSRVitem");
			ReorgExecute.RegisterBlockForSubmit( 54, "CreatePedidoSDSRV");
			ReorgExecute.RegisterBlockForSubmit( 55, "CreatepedidoSDitem");
			ReorgExecute.RegisterBlockForSubmit( 56, "CreatepedidoSD");
			ReorgExecute.RegisterBlockForSubmit( 57, "CreatefnotaG");
			ReorgExecute.RegisterBlockForSubmit( 58, "CreatelflanC");
			ReorgExecute.RegisterBlockForSubmit( 59, "CreateCTeVN");
			ReorgExecute.RegisterBlockForSubmit( 60, "CreateCTeUTUCL");
			ReorgExecute.RegisterBlockForSubmit( 61, "CreateCTeUTUC");
			ReorgExecute.RegisterBlockForSubmit( 62, "CreateCTeUTL");
			ReorgExecute.RegisterBlockForSubmit( 63, "CreateCTeUT");
			ReorgExecute.RegisterBlockForSubmit( 64, "CreateCTeUCL");
			ReorgExecute.RegisterBlockForSubmit( 65, "CreateCTeUC");
			ReorgExecute.RegisterBlockForSubmit( 66, "CreateCTEseg");
			ReorgExecute.RegisterBlockForSubmit( 67, "CreateCTePerigosos");
			ReorgExecute.RegisterBlockForSubmit( 68, "CreateCTeVP");
			ReorgExecute.RegisterBlockForSubmit( 69, "CreateCTELacres");
			ReorgExecute.RegisterBlockForSubmit( 70, "CreateCTeInfQ");
			ReorgExecute.RegisterBlockForSubmit( 71, "CreateCTEinfDoc");
			ReorgExecute.RegisterBlockForSubmit( 72, "CreateCTeEventoInf");
			ReorgExecute.RegisterBlockForSubmit( 73, "CreateCTeEvento");
			ReorgExecute.RegisterBlockForSubmit( 74, "CreateCTeDP");
			ReorgExecute.RegisterBlockForSubmit( 75, "CreateCTeDAP");
			ReorgExecute.RegisterBlockForSubmit( 76, "CreateCTeDAE");
			ReorgExecute.RegisterBlockForSubmit( 77, "CreateCTeDocAnt");
			ReorgExecute.RegisterBlockForSubmit( 78, "CreateCTe");
			ReorgExecute.RegisterBlockForSubmit( 79, "CreatemlotePreco");
		}

		/// <summary>
		/// Registers no blocks; it still runs between table registration and SubmitAll.
		/// </summary>
		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Both registration steps come before SubmitAll, so all 79 blocks are already registered
		/// when submission starts.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Table precedence is set before ris precedence.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}
	}
}
