/*
 * Supplies the SQL and bindings for the copy: cursor 0 selects 45 columns of mkar in key order,
 * and cursor 1 inserts 55 values into GXA0482. getCursors builds the definitions once and returns
 * the two cursors at the indexes that mkarconversion passes to execute. getResults unpacks each
 * fetched row into the caller's one-element buffers. setParameters binds the caller's 56-entry
 * array to the 55 insert parameters, one entry being a flag that makes mkarRPL2 NULL. A small
 * window wrapper class is declared as well.
 */
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using System;
using System.Data;

namespace EldeRen.Programs {
	/// <summary>
	/// Helper handed to the DataStoreProvider in mkarconversion.initialize; the cursor numbers in
	/// getResults and setParameters match the positions returned by getCursors.
	/// </summary>
	public class mkarconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built before the cursors so that def is filled on the first call.
			cursorDefinitions();
			// Position in this array is the cursor number: 0 is the select, iterated row by row,
			// and 1 is the insert that executePrivate runs for each row.
			return new Cursor [] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built once on first use and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The select takes no parameters.
				 Object[] prmmkarconver2;
				 prmmkarconver2 = new Object[] {
				};
				Object[] prmmkarconver3;
				 // One entry per insert parameter in VALUES order, each giving name, SQL type and
				 // two size figures. There are 55 entries while mkarconversion passes 56 values,
				 // because the mkarRPL2 null flag has no entry here; @AV5mkardoc, for example, is
				 // Decimal 12,0 but is bound from a long.
				 prmmkarconver3 = new Object[] {
				new object[] {"@AV2mprocod",SqlDbType.Char,15,0} ,
				new object[] {"@AV3mkarest",SqlDbType.SmallInt,2,0} ,
				new object[] {"@AV4mkarsis",SqlDbType.Char,5,0} ,
				new object[] {"@AV5mkardoc",SqlDbType.Decimal,12,0} ,
				new object[] {"@AV6mkarser",SqlDbType.Char,3,0} ,
				new object[] {"@AV7mkarclifor",SqlDbType.Int,6,0} ,
				new object[] {"@AV8mkarDep",SqlDbType.Int,6,0} ,
				new object[] {"@AV9mkarqtde",SqlDbType.Decimal,16,3} ,
				new object[] {"@AV10mkarQtBx",SqlDbType.Decimal,16,3} ,
				new object[] {"@AV11mkarQtpcn",SqlDbType.Decimal,16,3} ,
				new object[] {"@AV12mkarDepdes",SqlDbType.Int,6,0} ,
				new object[] {"@AV13mkarestdes",SqlDbType.SmallInt,2,0} ,
				new object[] {"@AV14dcccod",SqlDbType.SmallInt,4,0} ,
				new object[] {"@AV15dccdepto",SqlDbType.SmallInt,4,0} ,
				new object[] {"@AV16mkardtlan",SqlDbType.DateTime,8,0} ,
				new object[] {"@AV17mkardtval",SqlDbType.DateTime,8,0} ,
				new object[] {"@AV18mkarLote",SqlDbType.Int,8,0} ,
				new object[] {"@AV19mkarES",SqlDbType.Char,1,0} ,
				new object[] {"@AV20mkartipolan",SqlDbType.Char,1,0} ,
				new object[] {"@AV21mkarcmc",SqlDbType.Decimal,16,4} ,
				new object[] {"@AV22mkarcms",SqlDbType.Decimal,16,4} ,
				new object[] {"@AV23mkarprvcc",SqlDbType.Decimal,16,4} ,
				new object[] {"@AV24mkarprvccD",SqlDbType.Decimal,15,4} ,
				new object[] {"@AV25mkarprcus",SqlDbType.Decimal,16,4} ,
				new object[] {"@AV26mkarmatfun",SqlDbType.Int,6,0} ,
				new object[] {"@AV27mkarprcusD",SqlDbType.Decimal,15,4} ,
				new object[] {"@AV28mkarlan05",SqlDbType.SmallInt,1,0} ,
				new object[] {"@AV29mkarICM",SqlDbType.Decimal,5,2} ,
				new object[] {"@AV30mkarIPI",SqlDbType.SmallInt,2,0} ,
				new object[] {"@AV31mkarhis1",SqlDbType.VarChar,120,0} ,
				new object[] {"@AV32mkarhis2",SqlDbType.VarChar,60,0} ,
				new object[] {"@AV33mkarTan",SqlDbType.SmallInt,2,0} ,
				new object[] {"@AV34mkarpar01",SqlDbType.Decimal,14,2} ,
				new object[] {"@AV35mkarpar02",SqlDbType.SmallInt,2,0} ,
				new object[] {"@AV36mkarpar03",SqlDbType.Decimal,16,3} ,
				new object[] {"@AV37mkarpar04",SqlDbType.Decimal,14,2} ,
				new object[] {"@AV38mkarpar05",SqlDbType.Int,8,0} ,
				new object[] {"@AV39mkarNrNF",SqlDbType.Int,8,0} ,
				new object[] {"@AV40mkarversao",SqlDbType.Char,5,0} ,
				new object[] {"@AV41mkarTransf01",SqlDbType.Int,6,0} ,
				new object[] {"@AV42mkarTransfUsr",SqlDbType.SmallInt,4,0} ,
				new object[] {"@AV43mkarRPL",SqlDbType.SmallInt,4,0} ,
				new object[] {"@AV44mkarusr",SqlDbType.SmallInt,4,0} ,
				new object[] {"@AV45mkardtalt",SqlDbType.DateTime,10,8} ,
				new object[] {"@AV46mkarRPL2",SqlDbType.Int,8,0} ,
				new object[] {"@AV47mkarPar90",SqlDbType.SmallInt,2,0} ,
				new object[] {"@AV48mkarPar91",SqlDbType.SmallInt,4,0} ,
				new object[] {"@AV49mkarPar92",SqlDbType.Int,8,0} ,
				new object[] {"@AV50mkarPar93",SqlDbType.Decimal,16,3} ,
				new object[] {"@AV51mkarPar94",SqlDbType.Decimal,14,0} ,
				new object[] {"@AV52mkarPar95",SqlDbType.Decimal,14,2} ,
				new object[] {"@AV53mkarPar96",SqlDbType.Decimal,14,2} ,
				new object[] {"@AV54mkarPar97",SqlDbType.Decimal,15,4} ,
				new object[] {"@AV55mkarPar98",SqlDbType.DateTime,8,0} ,
				new object[] {"@AV56mkarPar99",SqlDbType.VarChar,40,0}
				};
				// MKARCONVER2 reads all 45 mkar columns in the order getResults expects and sorts
				// by seven key columns, so rows reach GXA0482 in key order. MKARCONVER3 lists
				// those seven columns first and the ten Par90 to Par99 columns last.
				def= new CursorDef[] {
					new CursorDef("MKARCONVER2", "SELECT [mkarRPL2], [mkardtalt], [mkarusr], [mkarRPL], [mkarTransfUsr], [mkarTransf01], [mkarversao], [mkarNrNF], [mkarpar05], [mkarpar04], [mkarpar03], [mkarpar02], [mkarpar01], [mkarTan], [mkarhis2], [mkarhis1], [mkarIPI], [mkarICM], [mkarlan05], [mkarprcusD], [mkarmatfun], [mkarprcus], [mkarprvccD], [mkarprvcc], [mkarcms], [mkarcmc], [mkartipolan], [mkarES], [mkarLote], [mkardtval], [mkardtlan], [dccdepto], [dcccod], [mkarestdes], [mkarDepdes], [mkarQtpcn], [mkarQtBx], [mkarqtde], [mkarDep], [mkarclifor], [mkarser], [mkardoc], [mkarsis], [mkarest], [mprocod] FROM [mkar] ORDER BY [mprocod], [mkarest], [mkarsis], [mkardoc], [mkarser], [mkarclifor], [mkarDep] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmmkarconver2, 100,0,true,false )
					,new CursorDef("MKARCONVER3", "INSERT INTO [GXA0482]([mprocod], [mkarest], [mkarsis], [mkardoc], [mkarser], [mkarclifor], [mkarDep], [mkarqtde], [mkarQtBx], [mkarQtpcn], [mkarDepdes], [mkarestdes], [dcccod], [dccdepto], [mkardtlan], [mkardtval], [mkarLote], [mkarES], [mkartipolan], [mkarcmc], [mkarcms], [mkarprvcc], [mkarprvccD], [mkarprcus], [mkarmatfun], [mkarprcusD], [mkarlan05], [mkarICM], [mkarIPI], [mkarhis1], [mkarhis2], [mkarTan], [mkarpar01], [mkarpar02], [mkarpar03], [mkarpar04], [mkarpar05], [mkarNrNF], [mkarversao], [mkarTransf01], [mkarTransfUsr], [mkarRPL], [mkarusr], [mkardtalt], [mkarRPL2], [mkarPar90], [mkarPar91], [mkarPar92], [mkarPar93], [mkarPar94], [mkarPar95], [mkarPar96], [mkarPar97], [mkarPar98], [mkarPar99]) VALUES(@AV2mprocod, @AV3mkarest, @AV4mkarsis, @AV5mkardoc, @AV6mkarser, @AV7mkarclifor, @AV8mkarDep, @AV9mkarqtde, @AV10mkarQtBx, @AV11mkarQtpcn, @AV12mkarDepdes, @AV13mkarestdes, @AV14dcccod, @AV15dccdepto, @AV16mkardtlan, @AV17mkardtval, @AV18mkarLote, @AV19mkarES, @AV20mkartipolan, @AV21mkarcmc, @AV22mkarcms, @AV23mkarprvcc, @AV24mkarprvccD, @AV25mkarprcus, @AV26mkarmatfun, @AV27mkarprcusD, @AV28mkarlan05, @AV29mkarICM, @AV30mkarIPI, @AV31mkarhis1, @AV32mkarhis2, @AV33mkarTan, @AV34mkarpar01, @AV35mkarpar02, @AV36mkarpar03, @AV37mkarpar04, @AV38mkarpar05, @AV39mkarNrNF, @AV40mkarversao, @AV41mkarTransf01, @AV42mkarTransfUsr, @AV43mkarRPL, @AV44mkarusr, @AV45mkardtalt, @AV46mkarRPL2, @AV47mkarPar90, @AV48mkarPar91, @AV49mkarPar92, @AV50mkarPar93, @AV51mkarPar94, @AV52mkarPar95, @AV53mkarPar96, @AV54mkarPar97, @AV55mkarPar98, @AV56mkarPar99)", GxErrorMask.GX_NOMASK,prmmkarconver3)
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into slot 0 of each buffer, in the buffer order set
		/// in mkarconversion.initialize. Columns are 1-based and the extra wasNull entry shifts
		/// indexes by one: buf[0] takes column 1, buf[1] its null flag, and from then on buf[k]
		/// takes column k, so buf[45] holds column 45, mprocod.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Each cast must match the element type of the array in that buf slot, or it
				// throws. Fixed-width Char columns are read with getString and their declared
				// length, such as 15 for mprocod, and VarChar columns with getVarchar; mkardtalt
				// is read as a date-time, mkardtval and mkardtlan as dates.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2) ;
					((short[]) buf[3])[0] = rslt.getShort(3) ;
					((short[]) buf[4])[0] = rslt.getShort(4) ;
					((short[]) buf[5])[0] = rslt.getShort(5) ;
					((int[]) buf[6])[0] = rslt.getInt(6) ;
					((string[]) buf[7])[0] = rslt.getString(7, 5) ;
					((int[]) buf[8])[0] = rslt.getInt(8) ;
					((int[]) buf[9])[0] = rslt.getInt(9) ;
					((decimal[]) buf[10])[0] = rslt.getDecimal(10) ;
					((decimal[]) buf[11])[0] = rslt.getDecimal(11) ;
					((short[]) buf[12])[0] = rslt.getShort(12) ;
					((decimal[]) buf[13])[0] = rslt.getDecimal(13) ;
					((short[]) buf[14])[0] = rslt.getShort(14) ;
					((string[]) buf[15])[0] = rslt.getVarchar(15) ;
					((string[]) buf[16])[0] = rslt.getVarchar(16) ;
					((short[]) buf[17])[0] = rslt.getShort(17) ;
					((decimal[]) buf[18])[0] = rslt.getDecimal(18) ;
					((short[]) buf[19])[0] = rslt.getShort(19) ;
					((decimal[]) buf[20])[0] = rslt.getDecimal(20) ;
					((int[]) buf[21])[0] = rslt.getInt(21) ;
					((decimal[]) buf[22])[0] = rslt.getDecimal(22) ;
					((decimal[]) buf[23])[0] = rslt.getDecimal(23) ;
					((decimal[]) buf[24])[0] = rslt.getDecimal(24) ;
					((decimal[]) buf[25])[0] = rslt.getDecimal(25) ;
					((decimal[]) buf[26])[0] = rslt.getDecimal(26) ;
					((string[]) buf[27])[0] = rslt.getString(27, 1) ;
					((string[]) buf[28])[0] = rslt.getString(28, 1) ;
					((int[]) buf[29])[0] = rslt.getInt(29) ;
					((DateTime[]) buf[30])[0] = rslt.getGXDate(30) ;
					((DateTime[]) buf[31])[0] = rslt.getGXDate(31) ;
					((short[]) buf[32])[0] = rslt.getShort(32) ;
					((short[]) buf[33])[0] = rslt.getShort(33) ;
					((short[]) buf[34])[0] = rslt.getShort(34) ;
					((int[]) buf[35])[0] = rslt.getInt(35) ;
					((decimal[]) buf[36])[0] = rslt.getDecimal(36) ;
					((decimal[]) buf[37])[0] = rslt.getDecimal(37) ;
					((decimal[]) buf[38])[0] = rslt.getDecimal(38) ;
					((int[]) buf[39])[0] = rslt.getInt(39) ;
					((int[]) buf[40])[0] = rslt.getInt(40) ;
					((string[]) buf[41])[0] = rslt.getString(41, 2) ;
					((int[]) buf[42])[0] = rslt.getInt(42) ;
					((string[]) buf[43])[0] = rslt.getString(43, 3) ;
					((short[]) buf[44])[0] = rslt.getShort(44) ;
					((string[]) buf[45])[0] = rslt.getString(45, 15) ;
					// Cursor 1 produces no rows, so only cursor 0 has a case.
					return;
			}
		}

		/// <summary>
		/// Binds the 56-entry array from executePrivate to the 55 parameters of cursor 1. Parameter
		/// numbers are 1-based: up to parms[43], parms[p] binds parameter p+1; parms[44] is the
		/// mkarRPL2 null flag; and from parms[45] on, parms[p] binds parameter p.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// Each cast unboxes, so it must name the exact type of the boxed field;
				// (long)parms[3] works because AV5mkardoc is declared long, and an int there would
				// throw InvalidCastException.
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					stmt.SetParameter(7, (int)parms[6]);
					stmt.SetParameter(8, (decimal)parms[7]);
					stmt.SetParameter(9, (decimal)parms[8]);
					stmt.SetParameter(10, (decimal)parms[9]);
					stmt.SetParameter(11, (int)parms[10]);
					stmt.SetParameter(12, (short)parms[11]);
					stmt.SetParameter(13, (short)parms[12]);
					stmt.SetParameter(14, (short)parms[13]);
					stmt.SetParameter(15, (DateTime)parms[14]);
					stmt.SetParameter(16, (DateTime)parms[15]);
					stmt.SetParameter(17, (int)parms[16]);
					stmt.SetParameter(18, (string)parms[17]);
					stmt.SetParameter(19, (string)parms[18]);
					stmt.SetParameter(20, (decimal)parms[19]);
					stmt.SetParameter(21, (decimal)parms[20]);
					stmt.SetParameter(22, (decimal)parms[21]);
					stmt.SetParameter(23, (decimal)parms[22]);
					stmt.SetParameter(24, (decimal)parms[23]);
					stmt.SetParameter(25, (int)parms[24]);
					stmt.SetParameter(26, (decimal)parms[25]);
					stmt.SetParameter(27, (short)parms[26]);
					stmt.SetParameter(28, (decimal)parms[27]);
					stmt.SetParameter(29, (short)parms[28]);
					stmt.SetParameter(30, (string)parms[29]);
					stmt.SetParameter(31, (string)parms[30]);
					stmt.SetParameter(32, (short)parms[31]);
					stmt.SetParameter(33, (decimal)parms[32]);
					stmt.SetParameter(34, (short)parms[33]);
					stmt.SetParameter(35, (decimal)parms[34]);
					stmt.SetParameter(36, (decimal)parms[35]);
					stmt.SetParameter(37, (int)parms[36]);
					stmt.SetParameter(38, (int)parms[37]);
					stmt.SetParameter(39, (string)parms[38]);
					stmt.SetParameter(40, (int)parms[39]);
					stmt.SetParameter(41, (short)parms[40]);
					stmt.SetParameter(42, (short)parms[41]);
					stmt.SetParameter(43, (short)parms[42]);
					// Parameter 44, mkardtalt, is bound with SetParameterDatetime, while the other
					// date parameters use SetParameter.
					stmt.SetParameterDatetime(44, (DateTime)parms[43]);
					// When the flag is true, parameter 45 is bound as NULL and parms[45] is not
					// read, so a NULL mkarRPL2 in mkar stays NULL in GXA0482.
					if ( (bool)parms[44] )
					{
						stmt.setNull( 45 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(45, (int)parms[45]);
					}
					stmt.SetParameter(46, (short)parms[46]);
					stmt.SetParameter(47, (short)parms[47]);
					stmt.SetParameter(48, (int)parms[48]);
					stmt.SetParameter(49, (decimal)parms[49]);
					// parms[50] is AV51mkarPar94, a long, bound to a Decimal 14,0 parameter.
					stmt.SetParameter(50, (long)parms[50]);
					stmt.SetParameter(51, (decimal)parms[51]);
					stmt.SetParameter(52, (decimal)parms[52]);
					stmt.SetParameter(53, (decimal)parms[53]);
					stmt.SetParameter(54, (DateTime)parms[54]);
					stmt.SetParameter(55, (string)parms[55]);
					return;
			}
		}
	}

	/// <summary>
	/// Subclass of GXJWin that only forwards a handle and a model context to the base constructor
	/// and adds no members.
	/// </summary>
	public class mproconversion_wrapper: EldeRen.Windows.GXJWin
	{
		public mproconversion_wrapper( int hnd , com.elderen.ModelContext jContext )	: base( hnd, jContext ) {}
	}
}
