// Stand-in for the EldeRen .NET runtime: reading the columns of a row (1-based) and binding the
// parameters of a statement (1-based, named by the cursor's parameter list). Dates are kept as
// text "yyyy-MM-dd HH:mm:ss.fff"; char(n) columns read back blank-padded to n as on SQL Server.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace EldeRen.Data.NTier.ADO
{
	public interface IFieldGetter
	{
		string getString(int column, int length);
		string getVarchar(int column);
		short getShort(int column);
		int getInt(int column);
		long getLong(int column);
		decimal getDecimal(int column);
		DateTime getGXDate(int column);
		DateTime getGXDateTime(int column);
		string getBLOBFile(int column, string extension, string name);
		bool wasNull(int column);
	}

	public interface IFieldSetter
	{
		void SetParameter(int index, short value);
		void SetParameter(int index, int value);
		void SetParameter(int index, long value);
		void SetParameter(int index, decimal value);
		void SetParameter(int index, string value);
		void SetParameter(int index, DateTime value);
		void SetParameterDatetime(int index, DateTime value);
		void SetParameterBlob(int index, string fileName, bool isFile);
		void setNull(int index, SqlDbType type);
	}

	public class FieldGetter : IFieldGetter
	{
		private readonly SqliteDataReader reader;

		public FieldGetter(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		private object Value(int column)
		{
			object value = reader.GetValue(column - 1);
			return value == DBNull.Value ? null : value;
		}

		public string getString(int column, int length)
		{
			return getVarchar(column).PadRight(length);
		}

		public string getVarchar(int column)
		{
			object value = Value(column);
			return value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public short getShort(int column)
		{
			return (short)getDecimal(column);
		}

		public int getInt(int column)
		{
			return (int)getDecimal(column);
		}

		public long getLong(int column)
		{
			return (long)getDecimal(column);
		}

		public decimal getDecimal(int column)
		{
			object value = Value(column);
			return value == null ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
		}

		public DateTime getGXDate(int column)
		{
			return getGXDateTime(column).Date;
		}

		public DateTime getGXDateTime(int column)
		{
			object value = Value(column);
			if (value == null)
			{
				return DateTime.MinValue;
			}
			if (value is DateTime)
			{
				return (DateTime)value;
			}
			return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
		}

		/// <summary>Writes the column's bytes to a new temporary file and gives its path ("" when
		/// the column holds none).</summary>
		public string getBLOBFile(int column, string extension, string name)
		{
			byte[] bytes = Value(column) as byte[];
			if (bytes == null || bytes.Length == 0)
			{
				return "";
			}
			string file = Path.Combine(Path.GetTempPath(), (name == "" ? Guid.NewGuid().ToString("N") : name) + "." + extension);
			File.WriteAllBytes(file, bytes);
			return file;
		}

		public bool wasNull(int column)
		{
			return reader.IsDBNull(column - 1);
		}
	}

	public class FieldSetter : IFieldSetter
	{
		private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
		private readonly SqliteCommand command;

		public FieldSetter(SqliteCommand command, object[] parmDefs)
		{
			this.command = command;
			foreach (object[] parmDef in parmDefs)
			{
				command.Parameters.Add(new SqliteParameter((string)parmDef[0], DBNull.Value));
			}
		}

		private void Set(int index, object value)
		{
			command.Parameters[index - 1].Value = value;
		}

		public void SetParameter(int index, short value)
		{
			Set(index, (long)value);
		}

		public void SetParameter(int index, int value)
		{
			Set(index, (long)value);
		}

		public void SetParameter(int index, long value)
		{
			Set(index, value);
		}

		public void SetParameter(int index, decimal value)
		{
			Set(index, value);
		}

		public void SetParameter(int index, string value)
		{
			Set(index, value);
		}

		/// <summary>A date: the time of day is not kept.</summary>
		public void SetParameter(int index, DateTime value)
		{
			Set(index, value.Date.ToString(DateFormat, CultureInfo.InvariantCulture));
		}

		public void SetParameterDatetime(int index, DateTime value)
		{
			Set(index, value.ToString(DateFormat, CultureInfo.InvariantCulture));
		}

		/// <summary>Binds the bytes of the file (none when the name is empty).</summary>
		public void SetParameterBlob(int index, string fileName, bool isFile)
		{
			Set(index, fileName == "" ? new byte[0] : File.ReadAllBytes(fileName));
		}

		public void setNull(int index, SqlDbType type)
		{
			Set(index, DBNull.Value);
		}
	}
}
