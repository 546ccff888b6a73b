/*
 * Runs the client configuration tool on temporary .cfg files and drives its screens from a Windows
 * Forms timer while execute blocks inside the tool's own message loop. Each tick does at most one
 * thing, in this order: it hides every window after a failed step, answers one message box, fills
 * or cancels a file dialog from FileName, or posts the next step to the screen called last. Steps
 * read and set the screen's variables, push them to its controls and fire its events. The tests
 * then check the files on disk and the message texts gathered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.elderen.gx.deployment;
using GXWorkpanel = com.elderen.ui.GXWorkpanel;
using Timer = System.Windows.Forms.Timer;
using Xunit;

public class ClientConfigTests
{
	/// <summary>Runs wclicfg on the file while a timer takes the steps in turn, each on the screen
	/// then on top, and answers every message box (Yes where it asks); hands back the boxes' texts.</summary>
	private static List<string> Run(string[] args, params Action<GXWorkpanel>[] steps)
	{
		List<string> texts = new List<string>();
		// Index of the next step; it reaches steps.Length when all steps have run, or at once
		// after a failure.
		int next = 0;
		// Set while a step is posted but not yet started, so a later tick cannot post a second
		// step ahead of it.
		bool pending = false;
		Exception failure = null;
		using (Timer timer = new Timer())
		{
			timer.Interval = 200;
			// A Forms timer ticks on the thread that pumps messages, so these ticks run inside the
			// tool's loops, modal ones included.
			timer.Tick += delegate
			{
				if (failure != null)
				{
					// After a failed step every window is hidden, so the run ends and tells it.
					foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
					{
						form.Hide();
					}
					return;
				}
				// Message boxes are found by type name, and their text is read from a non-public
				// field; one box is handled per tick.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
				{
					texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					// The "&" mnemonic marker is stripped from captions before comparing; a box
					// with no Yes button is simply closed.
					Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
					if (yes != null)
					{
						yes.PerformClick();
					}
					else
					{
						box.Close();
					}
					return;
				}
				// With FileName null the file dialog is cancelled; otherwise the editable
				// (DropDown) combo box gets the name and the accept button is pressed.
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm").ToArray())
				{
					if (FileName == null)
					{
						((Button)dialog.CancelButton).PerformClick();
						return;
					}
					Controls(dialog).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
					((Button)dialog.AcceptButton).PerformClick();
					return;
				}
				// Nothing is posted while a step waits to start, after the last step, or before
				// the tool has called any screen.
				if (pending || next >= steps.Length || GXWorkpanel.lastCaller() == null)
				{
					return;
				}
				// A step may open a modal screen, whose loop runs until it is closed: it runs
				// posted, so this tick ends and the next ones drive that screen.
				pending = true;
				// Posting through BeginInvoke lets this tick return; the step then runs from the
				// message loop.
				Application.OpenForms[0].BeginInvoke((Action)delegate
				{
					pending = false;
					try
					{
						// next advances before the step runs, so ticks that fire while the step's
						// modal screen is open post the following step to that screen.
						steps[next++](GXWorkpanel.lastCaller());
					}
					catch (Exception e)
					{
						// Only the first failure is kept.
						failure = failure ?? e;
						// Setting next to steps.Length stops any further steps from being posted.
						next = steps.Length;
					}
				});
			};
			timer.Start();
			// Blocks until the tool's windows are gone; the timer is disposed only after that.
			new wclicfg(-1).execute(args);
		}
		if (failure != null)
		{
			// A failing step's exception is rethrown here, outside the tool's loop, so the test
			// fails with it.
			throw failure;
		}
		// Fails if the run ended before every step had run.
		Assert.Equal(steps.Length, next);
		return texts;
	}

	/// <summary>The name the next file dialog is given; none cancels it.</summary>
	private static string FileName;

	private static IEnumerable<Control> Controls(Control parent)
	{
		// Depth-first: each control comes before its own descendants.
		return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
	}

	[Fact]
	public void OpenCancelledKeepsTheFileInUse()
	{
		// Each test works in a fresh, uniquely named temporary folder.
		string dir = Path.Combine(Path.GetTempPath(), "clicfg" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		string cfg = Path.Combine(dir, "my.cfg");
		File.WriteAllText(cfg, "[Client]\nHELPURL=http://help\n");
		Run(new[] { cfg },
			p =>
			{
				uclicfg u = (uclicfg)p;
				// The file dialog raised by the next event is cancelled.
				FileName = null;
				u.e18V0T2();
				// After the cancel, the values loaded from my.cfg are still on the screen.
				Assert.Equal("http://help", u.AV26HELPUR);
				u.AV26HELPUR = "http://saved";
				// As in every step here, changed variables are pushed to the controls before an
				// event is fired.
				u.VariablesToControls();
				u.GXEnter();
				// GXEnter has written the new value to the file that is still in use.
				Assert.Contains("HELPURL=http://saved", File.ReadAllText(cfg));
				u.cleanup();
			});
		Directory.Delete(dir, true);
	}

	[Fact]
	public void ToolEditsTheClientSectionNamespacesAndDataStores()
	{
		string dir = Path.Combine(Path.GetTempPath(), "clicfg" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		string cfg = Path.Combine(dir, "my.cfg");
		// NameSpace1 is the only namespace; YEAR_LIMIT and MDI_FORMS are given so that the checks
		// below come from the file.
		File.WriteAllText(cfg, "[Client]\nLocation=appserver\nDATE_FMT=DMY\nYEAR_LIMIT=30\nMDI_FORMS=0\nNameSpace1=Sales\n\n[Sales]\nDataSource1=Default\n");
		string db = Path.Combine(dir, "data.db");
		// A real SQLite database with one table, so the connection test in a later step succeeds.
		using (Mono.Data.Sqlite.SqliteConnection connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
		{
			connection.Open();
			new Mono.Data.Sqlite.SqliteCommand("CREATE TABLE t (a INTEGER)", connection).ExecuteNonQuery();
		}
		string server = Path.Combine(dir, "server.cfg");
		// The server file offers a Billing namespace with a data source Old, whose section is
		// imported later.
		File.WriteAllText(server, "[Server]\nNameSpace1=Sales\nNameSpace2=Billing\n\n[Billing]\nDataSource1=Old\n\n[Billing|Old]\nDBMS=postgresql\n");
		string[] args = { cfg };
		List<string> boxes = Run(args,
			p =>
			{
				uclicfg u = (uclicfg)p;
				Assert.Equal("appserver", u.AV5Locatio);
				Assert.Equal("DMY", u.AV18DATE_F);
				// The start's defaults fill only what the file does not hold.
				Assert.Equal(new[] {30, 0}, new int[] {u.AV23YEAR_L, u.AV25MDI_FO});
				u.AV26HELPUR = "http://help";
				u.VariablesToControls();
				u.GXEnter();
				Assert.Contains("HELPURL=http://help", File.ReadAllText(cfg));
				// Opens the namespace screen driven by the next step.
				u.e14V0T2();
			},
			p =>
			{
				wnamespa n = (wnamespa)p;
				// Fired with no name entered, this raises the first expected box, "The namespace
				// name can't be empty.", and the screen stays open.
				n.e16V0H2();
			},
			p =>
			{
				FileName = server;
				((wnamespa)p).e17V0H2();
			},
			p =>
			{
				wselns s = (wselns)p;
				s.AV5Ns = "Billing";
				s.VariablesToControls();
				s.E12V0X2();
			},
			p =>
			{
				wnamespa n = (wnamespa)p;
				// The namespace chosen in the list is now the one being edited.
				Assert.Equal("Billing", n.AV13NameSp);
				n.e18V0H2();
			},
			p =>
			{
				wdatasto d = (wdatasto)p;
				d.AV26DataSt = "Main";
				d.AV6JDBCDri = "org.sqlite.JDBC";
				d.AV7JDBCURL = "jdbc:sqlite:" + db;
				d.AV8User = "sa";
				d.AV19Passwo = "secret";
				d.VariablesToControls();
				// Raises the second expected box, "Connection successful.", against the database
				// created above.
				d.e21V032();
				d.GXEnter();
			},
			p => ((wnamespa)p).e16V0H2(),
			p =>
			{
				uclicfg u = (uclicfg)p;
				u.GXEnter();
				// The new namespace was added as NameSpace2.
				Assert.Contains("NameSpace2=Billing", File.ReadAllText(cfg));
				u.AV15NameSp = "Billing";
				u.VariablesToControls();
				// Opens the namespace screen on Billing, the next step's screen.
				u.e15V0T2();
			},
			p =>
			{
				wnamespa n = (wnamespa)p;
				Assert.Equal("Billing", n.AV13NameSp);
				n.AV39DataSt = "Main";
				n.VariablesToControls();
				n.e19V0H2();
			},
			p =>
			{
				wdatasto d = (wdatasto)p;
				// The edit screen shows the user saved in the earlier step.
				Assert.Equal("sa", d.AV8User);
				d.AV7JDBCURL = "jdbc:sqlite:" + db + "2";
				d.VariablesToControls();
				d.GXEnter();
			},
			p => ((wnamespa)p).e16V0H2(),
			p =>
			{
				uclicfg u = (uclicfg)p;
				u.AV15NameSp = "Sales";
				u.VariablesToControls();
				// Deleting Sales raises the confirmation box, which Run answers with Yes.
				u.e16V0T2();
				u.GXEnter();
				Assert.DoesNotContain("NameSpace2", File.ReadAllText(cfg));
				u.AV26HELPUR = "unsaved";
				FileName = cfg;
				// Reopening cfg reloads it, so the unsaved HELPURL value is discarded.
				u.e18V0T2();
				Assert.Equal("http://help", u.AV26HELPUR);
				string copy = FileName = Path.Combine(dir, "copy.cfg");
				// Saving as copy.cfg writes an identical file.
				u.e19V0T2();
				Assert.Equal(File.ReadAllText(cfg), File.ReadAllText(copy));
				u.AV26HELPUR = "http://copy";
				u.VariablesToControls();
				u.e17V0T2();
				// From here on the copy is the file in use: saving writes to it, and cfg keeps its
				// old value.
				Assert.Contains("HELPURL=http://copy", File.ReadAllText(copy));
				Assert.Contains("HELPURL=http://help", File.ReadAllText(cfg));
				u.cleanup();
			});
		// The tool writes the path of the file now in use back into args.
		Assert.Equal(Path.Combine(dir, "copy.cfg"), args[0]);
		Assert.Equal(new[] { "The namespace name can't be empty.", "Connection successful.", "Do you really want to delete the Namespace" }, boxes);
		com.elderen.util.IniFile ini = new com.elderen.util.IniFile(cfg);
		// With Sales deleted, Billing has moved up to NameSpace1.
		Assert.Equal("Billing", ini.getProperty("Client", "NameSpace1", ""));
		Assert.Equal("Old", ini.getProperty("Billing", "DataSource1", ""));
		// The imported sections keep the values read from server.cfg.
		Assert.Equal("postgresql", ini.getProperty("Billing|Old", "DBMS", ""));
		Assert.Equal("Main", ini.getProperty("Billing", "DataSource2", ""));
		Assert.Equal("jdbc:sqlite:" + db + "2", ini.getProperty("Billing|Main", "DB_URL", ""));
		Assert.DoesNotContain("secret", File.ReadAllText(cfg));
		// The password is stored encrypted and reads back only through getPropertyEncrypted.
		Assert.Equal("secret", ini.getPropertyEncrypted("Billing|Main", "USER_PASSWORD", ""));
		Directory.Delete(dir, true);
	}
}
