/*
 * Each test gets its own temporary folder with a settings file naming the SQLite file reorg.db,
 * and the constructor builds that database from the shipped before-schema and seeds a few rows.
 * Tests then either call the reorganize methods in process, through a context loaded from those
 * settings, or start reorg.exe under mono with the settings path. They read the results back over
 * separate SQLite connections. Context sets the static Config.ConfigFileName and Dispose clears
 * it, so it must run before the folder is deleted and before any other test builds a context.
 */
using System;
using System.Diagnostics;
using System.IO;
using EldeRen.Application;
using EldeRen.Configuration;
using EldeRen.Data.NTier;
using EldeRen.Programs;
using Mono.Data.Sqlite;
using Xunit;

/// <summary>The reorganization (reorg) on a database made from its shipped "before" schema, in a
/// private folder that the settings file points at.</summary>
public class DataTests : IDisposable
{
	/// <summary>
	/// The "N" format gives 32 hex digits with no hyphens, so each test instance gets a folder of
	/// its own.
	/// </summary>
	private readonly string folder = Path.Combine(Path.GetTempPath(), "reorg-" + Guid.NewGuid().ToString("N"));
	private readonly string settings;

	public DataTests()
	{
		Directory.CreateDirectory(folder);
		settings = Path.Combine(folder, "reorg.config");
		// The database is named without a folder. Reorganize sets the working directory to the
		// folder, which lets this relative name resolve to the file that Open uses.
		File.WriteAllText(settings, "<configuration><appSettings><add key=\"Connection-Default-File\" value=\"reorg.db\" /></appSettings></configuration>");
		Run(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reorg.before.sql")));
		// Row 2 of fnat and row P1 of mpro fill the converted columns, while rows 1 and P2 leave
		// them NULL, so both cases pass through the conversions.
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
		// Run and Text each open and dispose their own connection, so none stays open while the
		// program under test works on the file.
		SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "reorg.db"));
		connection.Open();
		return connection;
	}

	private void Run(string sql)
	{
		using (SqliteConnection connection = Open())
		using (SqliteCommand command = new SqliteCommand(sql, connection))
		{
			// The seed text holds several statements separated by semicolons, and one
			// ExecuteNonQuery runs them all.
			command.ExecuteNonQuery();
		}
	}

	/// <summary>The value as text (null for NULL) of the first row.</summary>
	private string Text(string column, string from)
	{
		// Both arguments are pasted into the SQL, so the from argument may carry a WHERE clause.
		// CAST to TEXT lets numbers compare as strings, for example foPar3 against "12".
		using (SqliteConnection connection = Open())
		using (SqliteCommand command = new SqliteCommand("SELECT CAST(" + column + " AS TEXT) FROM " + from, connection))
		{
			// ExecuteScalar gives the first column of the first row. A table with no rows also
			// comes back as null.
			object value = command.ExecuteScalar();
			return value == DBNull.Value ? null : (string)value;
		}
	}

	private GxContext Context()
	{
		// This must be set before the GxContext is built, so that the context and its data stores
		// read this test's settings.
		Config.ConfigFileName = settings;
		GxContext context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
		return context;
	}

	/// <summary>Runs the program's start as a user does; gives its exit code and output.</summary>
	private int Reorganize(out string output)
	{
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reorg.exe") + "\" \"\\config:" + settings + "\"");
		start.UseShellExecute = false;
		start.RedirectStandardOutput = true;
		start.WorkingDirectory = folder;
		using (Process process = Process.Start(start))
		{
			// The output is read to its end before WaitForExit, so a full output pipe cannot leave
			// both processes waiting.
			output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return process.ExitCode;
		}
	}

	[Fact]
	public void ConversionsCopyEveryRowWithItsValuesConverted()
	{
		GxContext context = Context();
		reorg program = new reorg(context);
		program.Reorganizefnat();
		program.Reorganizempro();
		// The program's connections are closed before Text reads the file over a new connection.
		context.CloseConnections();
		// fnat and mpro are GXA0054 and GXA0077 renamed once the rows are in.
		Assert.Equal("2", Text("COUNT(*)", "fnat"));
		// The seeded 12.75 is expected back as 12.
		Assert.Equal("12", Text("foPar3", "fnat WHERE focod = 2"));
		Assert.Equal("Venda", Text("rtrim(fonome)", "fnat WHERE focod = 2"));
		Assert.Equal("2024-03-05 14:30:00.000", Text("fodtalt", "fnat WHERE focod = 2"));
		Assert.Null(Text("foPar90", "fnat WHERE focod = 1"));
		Assert.Equal("2", Text("COUNT(*)", "mpro"));
		Assert.Equal("2.5", Text("mproqtembc", "mpro WHERE rtrim(mprocod) = 'P1'"));
		// The seeded time is expected back as midnight, so only the date carries over.
		Assert.Equal("2024-03-05 00:00:00.000", Text("mprodtcom", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Equal("1234567890", Text("mpropar73", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Equal("01020304", Text("hex(mproFotoB)", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Null(Text("mproCEST", "mpro WHERE rtrim(mprocod) = 'P1'"));
		Assert.Null(Text("mproNCM", "mpro WHERE rtrim(mprocod) = 'P2'"));
	}

	[Fact]
	public void ReorganizationRunsFromItsStart()
	{
		string output;
		Assert.Equal(0, Reorganize(out output));
		Assert.Contains("fnat: 2 records", output);
		Assert.Contains("Block 11 Reorganizemum: this program holds no such method; not run", output);
		Assert.Contains("Creating table mlotePreco", output);
		Assert.Equal("2", Text("COUNT(*)", "fnat"));
		Assert.Equal("2", Text("COUNT(*)", "mpro"));
		Assert.Equal("Cliente", Text("rtrim(dclinome)", "dcli WHERE dclicod = 7"));
		Assert.Equal("001", Text("dempNFseriePDV", "demp"));
		Assert.Null(Text("calpar99", "calan"));
		Assert.Equal("0", Text("COUNT(*)", "CTeInfQ"));
	}

	/// <summary>Work tables and new tables left by a run that stopped part way are dropped and
	/// made again, so no stale row survives.</summary>
	[Fact]
	public void RerunAfterAStoppedRunReplacesWhatItLeft()
	{
		// These tables stand in for what a stopped run leaves. The focod 9 row in GXA0054 and the
		// row in CTeInfQ must not appear afterwards.
		Run("CREATE TABLE GXA0054 (focod smallint); INSERT INTO GXA0054 VALUES (9);"
			+ "CREATE TABLE GXA0077 (mprocod char(15)); CREATE TABLE GXA0033 (dclicod int);"
			+ "CREATE TABLE fnotaG (destcod smallint); CREATE TABLE CTeInfQ (dempcod smallint); INSERT INTO CTeInfQ VALUES (1);");
		string output;
		Assert.Equal(0, Reorganize(out output));
		Assert.Equal("1|2", Text("group_concat(focod, '|')", "fnat"));
		Assert.Equal("0", Text("COUNT(*)", "CTeInfQ"));
		// With no rows this reads null. The query succeeds only if the CTEinfQqCarga column
		// exists.
		Assert.Null(Text("CTEinfQqCarga", "CTeInfQ"));
	}

	[Fact]
	public void NothingChangesWhenATableItStartsFromIsMissing()
	{
		// Once dest is missing, the run must stop with exit code 1 before it changes demp or
		// leaves the GXA0054 work table.
		Run("DROP TABLE dest");
		string output;
		Assert.Equal(1, Reorganize(out output));
		Assert.Contains("Table dest does not exist.", output);
		Assert.Equal("001", Text("dempNFesp", "demp"));
		Assert.Equal("0", Text("COUNT(*)", "sqlite_master WHERE name = 'GXA0054'"));
	}
}
