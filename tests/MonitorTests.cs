/*
 * Runs the server monitor screen against a ServerAdmin listening on a free local port, with one
 * user connected to namespace App and two connections open in its Default pool. Drive starts the
 * screen and feeds it steps from one timer. A second timer answers message boxes and closes the
 * two pool windows, collecting their texts. The steps connect, read the user line, open both pool
 * windows, confirm a question after which the counts read 0/0, and ask twice to shut the server
 * down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.elderen.db;
using com.elderen.distributed;
using com.elderen.gx.deployment;
using Xunit;

public class MonitorTests
{
	/// <summary>
	/// Records a call to stopServer in stopped; restartServer does nothing.
	/// </summary>
	private class Server : IApplicationServerContext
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

	/// <summary>
	/// Binding the listener to port 0 lets the system pick a free port, which is read and released
	/// again for ServerAdmin to use.
	/// </summary>
	private static int FreePort()
	{
		System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		probe.Start();
		int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	/// <summary>Runs the steps one a tick of a timer while the screen runs; a message box is
	/// answered (Yes to a question, No the first time the question refused is asked) and its text
	/// kept; a window with one of the titles is closed.</summary>
	private static List<string> Drive(Action run, Queue<Action> steps, List<string> titles, string refused)
	{
		List<string> texts = new List<string>();
		HashSet<Form> closed = new HashSet<Form>();
		using (Timer dialogs = new Timer())
		using (Timer timer = new Timer())
		{
			dialogs.Interval = 200;
			dialogs.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
						// The refused text gets No only the first time, because Contains is
						// checked before the text is added. Other questions ending in ? get Yes,
						// and plain messages get OK.
						form.DialogResult = text == refused && !texts.Contains(text) ? DialogResult.No : text.EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
						texts.Add(text);
					}
					// A modal window stays open until its loop ends: it is closed and counted once.
					else if (titles.Contains(form.Text) && closed.Add(form))
					{
						texts.Add(form.Text);
						form.Close();
					}
				}
			};
			timer.Interval = 300;
			timer.Tick += delegate
			{
				if (steps.Count > 0)
					steps.Dequeue()();
			};
			dialogs.Start();
			timer.Start();
			run();
			// run returns once the screen's loop ends. Any steps still queued are pumped here so
			// the timers keep firing until the queue is empty.
			while (steps.Count > 0)
				Application.DoEvents();
		}
		return texts;
	}

	[Fact]
	public void MonitorListsTheUsersOpensThePoolsDisconnectsAUserAndShutsTheServerDown()
	{
		int port = FreePort();
		// Declares namespace App with one data source, Default; the test looks both up by these
		// names.
		File.WriteAllText(ServerPrefsFile, "[Server]\nNameSpace1=App\n[App]\nDataSource1=Default\n");
		try
		{
			Server server = new Server();
			ServerAdmin admin = new ServerAdmin(port);
			admin.setApplicationServerContext(server);
			System.Threading.Thread thread = new System.Threading.Thread(admin.run);
			thread.Start();
			Namespace ns = Namespace.getNamespace("App");
			ServerUserInformation user = ServerConnectionManager.getInstance().connect(ns, "127.0.0.1", 1);
			DataSourceConnectionPool pools = ns.getDataSource("Default").getConnectionPool();
			pools.openConnection("tester", true, user.getHandle());
			pools.openConnection("tester", false, user.getHandle());

			com.elderen.Application.init(java.lang.Class.FromType(typeof(GXcfg)));
			umonitor screen = new umonitor(-1);
			List<string> seen = new List<string>();
			Queue<Action> steps = new Queue<Action>();
			// This step does nothing, which gives the screen one tick to finish showing before its
			// fields are touched.
			steps.Enqueue(() => { });
			// Points the screen at the admin's port. The next step records the namespace, the user
			// and server counts, handle, address and protocol.
			steps.Enqueue(() => { screen.edtavPort.setValue(port); screen.E26V0S2(); });
			steps.Enqueue(() => seen.Add(screen.cmbavNs.getValue() + " " + screen.AV31Total + "/" + screen.AV33Totser + " " + screen.AV10Handle + " " + screen.AV15Ip + " " + screen.AV14Protoc));
			steps.Enqueue(() => screen.E20V0S2());
			steps.Enqueue(() => screen.E21V0S2());
			steps.Enqueue(() => screen.E15V0S2());
			steps.Enqueue(() => seen.Add(screen.AV31Total + "/" + screen.AV33Totser));
			steps.Enqueue(() => screen.E17V0S2());
			steps.Enqueue(() => seen.Add(server.stopped ? "stopped" : "running"));
			steps.Enqueue(() => screen.E17V0S2());
			// Closing the screen's form and ending the thread's message loop lets execute, and
			// with it Drive, return.
			steps.Enqueue(() => { Application.OpenForms.Cast<Form>().Single(f => f.Text == screen.getFrmTitle()).Close(); Application.ExitThread(); });
			string shutDown = "Do you really want to shut down the Application Server?";
			List<string> texts = Drive(screen.execute, steps, new List<string> { "Read-Only Pool Information", "Read/Write Pool Information" }, shutDown);

			// The first shut down is answered No and leaves the server running.
			Assert.Equal(new[] { "App 1/1 " + user.getHandle() + " 127.0.0.1 RMI", "0/0", "running" }, seen);
			Assert.Equal(new[] { "Read-Only Pool Information", "Read/Write Pool Information", "Are you sure?", shutDown, shutDown }, texts);
			// After the accepted shutdown, admin.run must end within five seconds.
			Assert.True(thread.Join(5000));
			Assert.True(server.stopped);
		}
		finally
		{
			File.Delete(ServerPrefsFile);
		}
	}

	private const string ServerPrefsFile = "server.cfg";
}
