using System;
using System.Diagnostics;
using System.IO;
using EldeRen.Application;
using EldeRen.Configuration;
using EldeRen.Data.NTier;
using EldeRen.Programs;
using Mono.Data.Sqlite;
using Xunit;

/// <summary>The reorganization (009) on a database made from its shipped "before" schema, in a
/// private folder that the settings file points at.</summary>
public class DataTests : IDisposable
{
	private readonly string folder = Path.Combine(Path.GetTempPath(), "reorg-" + Guid.NewGuid().ToString("N"));
	private readonly string settings;

	public DataTests()
	{
		Directory.CreateDirectory(folder);
		settings = Path.Combine(folder, "reorg.config");
		File.WriteAllText(settings, "<configuration><appSettings><add key=\"Connection-Default-File\" value=\"reorg.db\" /></appSettings></configuration>");
		Run(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reorg.before.sql")));
		Run("INSERT INTO fnat (focod, fonome, fodtalt, foPar3, foPar1) VALUES (2, 'Venda', '2024-03-05 14:30:00.000', 12.75, 10.5);"
			+ "INSERT INTO fnat (focod, fonome) VALUES (1, 'Compra');"
			+ "INSERT INTO mpro (mprocod, mpronome, mproqtembc, mprodtcom, mpropar73, mproFotoB, mproNCM) VALUES ('P1', 'Parafuso', 2.5, '2024-03-05 14:30:00.000', 1234567890, X'01020304', '7318');"
			+ "INSERT INTO mpro (mprocod, mpronome) VALUES ('P2', 'Porca');"
			+ "INSERT INTO dcli (dclicod, dclinome) VALUES (7, 'Cliente');"
			+ "INSERT INTO demp (dempcod, dempNFesp, dempsmoeda) VALUES (1, '001', '002');");
	}

	public void Dispose()
	{
		Config.ConfigFileName = null;
		Directory.Delete(folder, true);
	}

	private SqliteConnection Open()
	{
		SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "reorg.db"));
		connection.Open();
		return connection;
	}

	private void Run(string sql)
	{
		using (SqliteConnection connection = Open())
		using (SqliteCommand command = new SqliteCommand(sql, connection))
		{
			command.ExecuteNonQuery();
		}
	}

	/// <summary>The value as text (null for NULL) of the first row.</summary>
	private string Text(string column, string from)
	{
		using (SqliteConnection connection = Open())
		using (SqliteCommand command = new SqliteCommand("SELECT CAST(" + column + " AS TEXT) FROM " + from, connection))
		{
			object value = command.ExecuteScalar();
			return value == DBNull.Value ? null : (string)value;
		}
	}

	private GxContext Context()
	{
		Config.ConfigFileName = settings;
		GxContext context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
		return context;
	}

	private Process Start(string arguments)
	{
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reorg.exe") + "\" \"\\config:" + settings + "\" " + arguments);
		start.UseShellExecute = false;
		start.RedirectStandardOutput = true;
		start.WorkingDirectory = folder;
		Process process = Process.Start(start);
		return process;
	}

	[Fact]
	public void ConversionsCopyEveryRowWithItsValuesConverted()
	{
		GxContext context = Context();
		reorg program = new reorg(context);
		program.Reorganizefnat();
		program.Reorganizempro();
		context.CloseConnections();
		// fnat and mpro are GXA0054 and GXA0077 renamed once the rows are in.
		Assert.Equal("2", Text("COUNT(*)", "fnat"));
		Assert.Equal("12", Text("foPar3", "fnat WHERE focod = 2"));
		Assert.Equal("Venda", Text("rtrim(fonome)", "fnat WHERE focod = 2"));
		Assert.Equal("2024-03-05 14:30:00.000", Text("fodtalt", "fnat WHERE focod = 2"));
		Assert.Null(Text("foPar90", "fnat WHERE focod = 1"));
		Assert.Equal("2", Text("COUNT(*)", "mpro"));
		Assert.Equal("2", Text("mproqtembc", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Equal("2024-03-05 00:00:00.000", Text("mprodtcom", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Equal("1234567890", Text("mpropar73", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Equal("01020304", Text("hex(mproFotoB)", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Null(Text("mproCEST", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Null(Text("mproNCM", "mpro WHERE rtrim(mprocod) = 'P2'"));
	}
}
