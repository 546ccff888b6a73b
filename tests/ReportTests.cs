/*
 * Runs the A4 portrait report through its program object and through Main, then checks the text
 * file it prints to.
 */
using System.IO;
using com.elderen;
using EldeRen.Programs;
using Xunit;

public class ReportTests
{
	private const string ReportFile = "Modelo A4 Retrato.txt";

	private static string Printed()
	{
		try
		{
			return File.ReadAllText(ReportFile);
		}
		finally
		{
			// Deleting in finally leaves no file for the next test, even when reading fails.
			File.Delete(ReportFile);
		}
	}

	[Fact]
	public void LauncherPrintsOnePageWithTheTitle()
	{
		string output = "FIL";
		new rmodelo_a4_retrato(-1, new ModelContext(java.lang.Class.FromType(typeof(rmodelo_a4_retrato)))).execute(ref output);
		// Pages are split on form feeds, so a single piece means one page.
		string[] pages = Printed().Split('\f');
		Assert.Single(pages);
		Assert.Equal("PROPOSTA DE PREÇOS", pages[0].Trim());
		Assert.Equal("FIL", output);
	}

	[Fact]
	public void MainTakesTheConfigArgumentOutAndPrintsToTheRest()
	{
		armodelo_a4_retrato.Main(new string[] {"\\config:report.config", "PRN"});
		Assert.Equal("report.config", EldeRen.Configuration.Config.ConfigFileName);
		Assert.Contains("PROPOSTA DE PREÇOS", Printed());
	}
}
