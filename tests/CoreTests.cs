/*
 * Exercises runtime utilities directly: reading and writing .cfg files with encrypted values and
 * section copies, string and number formatting, date building and two-digit year expansion. A
 * separate class tests the administration service over TCP. xUnit builds a new CoreTests instance
 * for each test, so each test gets its own temporary folder, created in the constructor and
 * removed in Dispose.
 */
using com.elderen;
using com.elderen.util;
using Xunit;

public class CoreTests : System.IDisposable
{
	private readonly string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "coretests-" + System.Guid.NewGuid().ToString("N"));

	public CoreTests()
	{
		System.IO.Directory.CreateDirectory(folder);
	}

	public void Dispose()
	{
		System.IO.Directory.Delete(folder, true);
	}

	private string Path(string name)
	{
		return System.IO.Path.Combine(folder, name);
	}

	// The key uclicfg builds for the namespace list: "NameSpace" + ltrim(rtrim(str(i, 3, 0))).
	private static string NameSpaceKey(long i)
	{
		// str right-aligns the number in three characters, so 12 gives " 12" and then
		// "NameSpace12" once trimmed.
		return "NameSpace" + GXutil.ltrim(GXutil.rtrim(GXutil.str(i, 3, 0)));
	}

	[Fact]
	public void ClientSectionSavedByTheToolReadsBackAndKeepsOtherSections()
	{
		string file = Path("client.cfg");
		// The leading comment line and the Other section must both survive a save.
		System.IO.File.WriteAllText(file, "; client settings\n[Client]\nLocation=old\nNameSpace1=A\nNameSpace2=B\nNameSpace3=C\n[Other]\nKey=kept\n");
		IniFile ini = new IniFile(file);
		ini.setProperty("Client", "Location", GXutil.lower("AppServer"));
		// A numeric value is stored as text and read back through val below.
		ini.setProperty("Client", "RMI_SERVER_PORT", (long)1099);
		ini.setProperty("Client", NameSpaceKey(1), "Sales");
		// Saving a shorter list removes the keys past its end, up to the first missing one.
		short i = 2;
		// With A, B and C listed, i = 2 removes B, i = 3 removes C, and i = 4 finds nothing and
		// stops.
		while (GXutil.strcmp(GXutil.rtrim(ini.getProperty("Client", NameSpaceKey(i), "")), "") != 0)
		{
			ini.removeProperty("Client", NameSpaceKey(i));
			i++;
		}
		ini.save();

		IniFile read = new IniFile(file);
		Assert.Equal("appserver", read.getProperty("Client", "Location", ""));
		Assert.Equal(1099, (int)GXutil.val(read.getProperty("Client", "RMI_SERVER_PORT", "0")));
		// Section and key names are matched without regard to case.
		Assert.Equal("Sales", read.getProperty("client", "namespace1", ""));
		Assert.Equal("", read.getProperty("Client", "NameSpace2", ""));
		Assert.Equal("kept", read.getProperty("Other", "Key", ""));
		Assert.Equal("default", read.getProperty("Missing", "Key", "default"));
		// The comment line is still at the start of the saved file.
		Assert.StartsWith("; client settings", System.IO.File.ReadAllText(file));
	}

	[Fact]
	public void EncryptedPropertiesAreNotStoredAsTextAndReadBack()
	{
		string file = Path("server.cfg");
		// The file does not exist yet; save creates it.
		IniFile ini = new IniFile(file);
		ini.setPropertyEncrypted("App|Default", "USER_PASSWORD", "s3cret");
		ini.save();

		Assert.DoesNotContain("s3cret", System.IO.File.ReadAllText(file));
		IniFile read = new IniFile(file);
		Assert.Equal("s3cret", read.getPropertyEncrypted("App|Default", "USER_PASSWORD", ""));
		// A missing key gives the default.
		Assert.Equal("none", read.getPropertyEncrypted("App|Default", "USER_ID", "none"));
		// A value written in clear text does not decrypt and reads as the default.
		read.setProperty("App|Default", "USER_ID", "plain");
		Assert.Equal("none", read.getPropertyEncrypted("App|Default", "USER_ID", "none"));
	}

	[Fact]
	public void CopySectionReplacesTheTargetAndSaveAsLeavesTheFileAlone()
	{
		IniFile server = new IniFile(Path("server.cfg"));
		server.setProperty("Imported", "DataSource1", "Default");
		IniFile client = new IniFile(Path("client.cfg"));
		client.setProperty("Mine", "Stale", "x");
		// The target section is replaced, not merged: Stale is gone.
		client.copySection(server, "Imported", "Mine");
		client.saveAs(Path("copy.cfg"));

		IniFile copy = new IniFile(Path("copy.cfg"));
		Assert.Equal("Default", copy.getProperty("Mine", "DataSource1", ""));
		Assert.Equal("", copy.getProperty("Mine", "Stale", ""));
		// saveAs writes only the copy; client.cfg was never saved, so it does not exist.
		Assert.False(System.IO.File.Exists(Path("client.cfg")));
	}

	[Fact]
	public void StringFunctionsPadCutAndCompareAsCharacterFields()
	{
		Assert.Equal("NameSpace12", NameSpaceKey(12));
		// 1234 does not fit in three characters, so the result is asterisks.
		Assert.Equal("***", GXutil.str(1234L, 3, 0));
		// Width 5 with two decimals: 2.5 becomes " 2.50".
		Assert.Equal(" 2.50", GXutil.str(2.5, 5, 2));
		// Trailing spaces are ignored when comparing, and null compares equal to an empty string.
		Assert.Equal(0, GXutil.strcmp("abc  ", "abc"));
		Assert.True(GXutil.strcmp("abc", "abd") < 0);
		Assert.Equal(0, GXutil.strcmp(null, ""));
		Assert.Equal("ab   ", GXutil.padr("ab", 5, " "));
		Assert.Equal("00042", GXutil.padl("42", 5, "0"));
		Assert.Equal("abc", GXutil.left("abcdef", 3));
		Assert.Equal("File", PrivateUtilities.removeMnemonicKey("&File"));
		// Every space is removed, not only the outer ones.
		Assert.Equal("//", PrivateUtilities.trimSpaces("  /  /  "));
	}

	[Fact]
	public void ValReadsTheLeadingNumberAndZeroWhenThereIsNone()
	{
		Assert.Equal(12.5, GXutil.val(" 12.5 "));
		// The leading number is read up to the first character that cannot belong to it.
		Assert.Equal(-3, GXutil.val("-3abc"));
		Assert.Equal(0, GXutil.val(""));
		Assert.Equal(0, GXutil.val("abc"));
	}

	[Fact]
	public void InvalidDatesGiveTheEmptyDateWhosePartsAreZero()
	{
		LocalUtil local = Application.getClientLocalUtil();
		java.util.Date date = local.ymdtod(2024, 2, 29);
		Assert.Equal(2024, GXutil.year(date));
		Assert.Equal(2, GXutil.month(date));
		Assert.Equal(29, GXutil.day(date));
		// 2023 has no 29 February, so the empty date comes back.
		java.util.Date invalid = local.ymdtod(2023, 2, 29);
		Assert.True(invalid.Equals(GXutil.nullDate()));
		Assert.Equal(0, GXutil.year(invalid));
		Assert.Equal(0, GXutil.day(invalid));
		// The empty date sorts before any real date.
		Assert.True(GXutil.datecmp(invalid, date) < 0);
	}

	[Fact]
	public void TwoDigitYearsFollowTheYearLimit()
	{
		// Without a client.cfg the order is month/day/year and the limit 40.
		LocalUtil local = Application.getClientLocalUtil();
		// With limit 40, 39 is read as 2039 and 40 as 1940.
		Assert.Equal("2039", local.getYear("39"));
		Assert.Equal("1940", local.getYear("40"));
		string[] picture = new string[] { "99/99/99" };
		// The year in the text is widened to four digits, and the picture in the one-element array
		// is widened to match.
		string text = local.yearTo4Digits("12/31/05", picture, null, GXTypeConstants.DATE);
		Assert.Equal("12/31/2005", text);
		Assert.Equal("99/99/9999", picture[0]);
		java.util.Date date = local.dateOk1(text, picture[0]);
		Assert.Equal(2005, GXutil.year(date));
		Assert.Equal(12, GXutil.month(date));
		// Month 13 does not parse, so null is returned.
		Assert.Null(local.dateOk1("13/01/2005", picture[0]));
		Assert.Equal("12/31/2005", local.dtoc(date));
	}
}

public class AdminServiceTests
{
	/// <summary>
	/// Stands in for the server context and records whether stopServer was called.
	/// </summary>
	private class Server : com.elderen.distributed.IApplicationServerContext
	{
		public bool stopped;

		public void stopServer()
		{
			stopped = true;
		}

		public void restartServer()
		{
		}
	}

	[Fact]
	public void MonitorTalksToTheAdminServiceUntilItShutsTheServerDown()
	{
		// Binding to port 0 gets a free port from the system; it is released so the admin service
		// can take it.
		System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		probe.Start();
		int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Server server = new Server();
		com.elderen.distributed.ServerAdmin admin = new com.elderen.distributed.ServerAdmin(port);
		admin.setApplicationServerContext(server);
		System.Threading.Thread thread = new System.Threading.Thread(admin.run);
		thread.Start();

		com.elderen.distributed.ClientAdmin client = new com.elderen.distributed.ClientAdmin("localhost", port);
		int total = -1;
		// Retries every 100 ms until the service answers, failing after about 50 attempts.
		for (int attempt = 0; total < 0; attempt++)
		{
			try
			{
				total = client.getServerTotal();
			}
			catch (java.io.IOException)
			{
				Assert.True(attempt < 50, "the admin service does not answer");
				System.Threading.Thread.Sleep(100);
			}
		}
		// No users are connected, so the total is 0.
		Assert.Equal(0, total);
		// No user has handle 12345: the service ends that request unanswered, and the next request still works.
		Assert.ThrowsAny<java.io.IOException>(() => client.getUserIP(12345));
		// An unknown pool answers with an empty list rather than ending the service.
		Assert.Equal(0, client.getRWPoolListUser("App", "Default", "nobody").size());
		// Shutting down calls stopServer on the context and lets run return, so the thread ends
		// within five seconds.
		client.shutDown();
		Assert.True(thread.Join(5000));
		Assert.True(server.stopped);
	}
}
