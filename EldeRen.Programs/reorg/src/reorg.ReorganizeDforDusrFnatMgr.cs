/*
 * Changes the database schema for four tables by sending SQL text through commands built on
 * dsDefault and held one at a time in the shared RGZ field. Three methods add nullable columns to
 * an existing table with a single ALTER TABLE each. Reorganizefnat instead rebuilds fnat: it
 * creates the new layout as GXA0054, runs fnatconversion, drops fnat, renames GXA0054 to fnat and
 * then adds the primary key. Those fnat steps must keep this order.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EldeRen;
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Mail;
using EldeRen.Metadata;
using EldeRen.Reorg;
using EldeRen.Utils;
using EldeRen.Web.Security;
namespace EldeRen.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Adds one nullable char(10) column to dfor, so existing rows can stay as they are and
		/// need no value.
		/// </summary>
		public void Reorganizedfor( )
		{
			string cmdBuffer=" ALTER TABLE [dfor] ADD [dforSenha] char(10) NULL  ";
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt( );
			// The command is dropped before RGZ is set to a new command by the next step or
			// method.
			RGZ.Drop();
		}
		public void Reorganizedusr( )
		{
			// One ALTER TABLE adds all fourteen nullable columns to dusr.
			string cmdBuffer=" ALTER TABLE [dusr] ADD [dusrPar101] datetime NULL , [dusrPar100] varchar(40) NULL , [dusrSenhaChave] varchar(40) NULL , [dusrPar99] smallint NULL , [dusrPar98] decimal( 7, 4) NULL , [dusrPar97] datetime NULL ," +
			" [dusrPar96] varchar(40) NULL , [dusrPar95] char(10) NULL , [dusrPar94] decimal( 14) NULL , [dusrPar93] int NULL , [dusrPar92] smallint NULL , [dusrPar91] smallint NULL , [dusrPar90] smallint NULL , [dusrSerieNFC]" +
			" char(3) NULL  ";
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt( );
			RGZ.Drop();
		}
		public void Reorganizefnat( )
		{
			string cmdBuffer;
			// If the first CREATE throws any exception, the catch drops GXA0054 and runs the same
			// CREATE again. The second CREATE is not wrapped, so a failure there leaves the
			// method.
			try
			{
				cmdBuffer=" CREATE TABLE [GXA0054] ([focod] smallint NOT NULL , [fonome] char(60) NOT NULL , [focontaDV] char(15) NOT NULL , [focontaCV] char(15) NOT NULL , " +
				"[focontaDP] char(15) NOT NULL , [focontaCP] char(15) NOT NULL , [fohisV] varchar(60) NOT NULL , [fohisP] varchar(60) NOT NULL , [fodtalt] " +
				"datetime NOT NULL , [fousr] smallint NOT NULL , [foRPL] smallint NOT NULL , [foSimples] smallint NOT NULL , [foEntrada] smallint NOT NULL , " +
				"[foPar1] money NOT NULL , [foPar2] money NOT NULL , [foPar3] smallint NOT NULL , [foPar4] money NOT NULL , [foPar5] money NOT NULL , " +
				"[foPar6] money NOT NULL , [foTipoUsoEMP] char(1) NOT NULL , [foPar90] smallint NULL , [foPar91] smallint NULL , [foPar92] smallint NULL , " +
				"[foPar93] int NULL , [foPar94] money NULL , [foPar95] datetime NULL )  ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt( );
				RGZ.Drop();
			}
			catch ( Exception )
			{
				cmdBuffer=" DROP TABLE [GXA0054] ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
				// The DROP uses GX_MASKOBJEXIST together with the loop-lock mask. The CREATE
				// commands use GX_NOMASK instead.
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt( );
				RGZ.Drop();
				// This must stay identical to the CREATE in the try block, so the table has one
				// layout whichever path runs.
				cmdBuffer=" CREATE TABLE [GXA0054] ([focod] smallint NOT NULL , [fonome] char(60) NOT NULL , [focontaDV] char(15) NOT NULL , [focontaCV] char(15) NOT NULL , " +
				"[focontaDP] char(15) NOT NULL , [focontaCP] char(15) NOT NULL , [fohisV] varchar(60) NOT NULL , [fohisP] varchar(60) NOT NULL , [fodtalt] " +
				"datetime NOT NULL , [fousr] smallint NOT NULL , [foRPL] smallint NOT NULL , [foSimples] smallint NOT NULL , [foEntrada] smallint NOT NULL , " +
				"[foPar1] money NOT NULL , [foPar2] money NOT NULL , [foPar3] smallint NOT NULL , [foPar4] money NOT NULL , [foPar5] money NOT NULL , " +
				"[foPar6] money NOT NULL , [foTipoUsoEMP] char(1) NOT NULL , [foPar90] smallint NULL , [foPar91] smallint NULL , [foPar92] smallint NULL , " +
				"[foPar93] int NULL , [foPar94] money NULL , [foPar95] datetime NULL )  ";
				RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt( );
				RGZ.Drop();
			}
			// fnatconversion runs while both GXA0054 and the old fnat still exist, before fnat is
			// dropped below.
			new fnatconversion(context ).execute();
			cmdBuffer=" DROP TABLE [fnat] ";
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt( );
			RGZ.Drop();
			// Calls SQL Server's sp_rename stored procedure with named parameters to give GXA0054
			// the name fnat.
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, "sp_rename", this.dsDefault, 0 , true, false, null);
			RGZ.CommandType = System.Data.CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", "[GXA0054]") ;
			RGZ.AddParameter("@newname", "fnat") ;
			RGZ.ExecuteStmt( );
			// The primary key on focod is added only after the rename, so it is created on the
			// table named fnat.
			cmdBuffer=" ALTER TABLE [fnat] ADD PRIMARY KEY([focod]) ";
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt( );
			RGZ.Drop();
		}
		/// <summary>
		/// Adds ten nullable columns to mgr in one statement, in the same way as the dfor and dusr
		/// changes.
		/// </summary>
		public void Reorganizemgr( )
		{
			string cmdBuffer=" ALTER TABLE [mgr] ADD [mgrPar97] varchar(40) NULL , [mgrPar96] decimal( 7, 4) NULL , [mgrPar95] money NULL , [mgrPar94] money NULL ," +
			" [mgrPar93] int NULL , [mgrPar92] smallint NULL , [mgrPar91] smallint NULL , [mgrPar90] smallint NULL , [mgrMPFNome] char(40) NULL , [mgrMPFcnpj]" +
			" char(14) NULL  ";
			RGZ = new EldeRen.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0 , true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt( );
			RGZ.Drop();
		}
	}
}
