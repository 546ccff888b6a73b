/*
 * Opens the runtime's dialogs the way their callers do and drives them through their own windows.
 * Drive runs a blocking call while a Forms timer hands each newly shown window, once, to the
 * test's act. Opened handles windows that do not block and returns the one that appeared. Click
 * calls the protected mouse handlers through reflection, and ClickLabel uses it on labels the
 * panel paints itself, found in a private list of the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.elderen.ui;
using Xunit;
using Timer = System.Windows.Forms.Timer;

/// <summary>
/// The runtime's dialogs opened the way their callers open them and driven through their own
/// windows from a timer (they wait for their close), their result read as the caller reads it.
/// </summary>
public class DialogTests
{
	/// <summary>Runs the action while a timer hands each window it opens, once, to the user's act.</summary>
	private static void Drive(Action action, Action<Form> act)
	{
		// Windows already open before the action are never handed over.
		HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		using (Timer timer = new Timer())
		{
			timer.Interval = 200;
			timer.Tick += delegate
			{
				// seen.Add is true only the first time a form is seen; ToArray is needed because
				// act may open or close forms while the list is read.
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToArray())
					act(form);
			};
			timer.Start();
			// The action blocks until its window closes; the ticks run inside its message loop.
			action();
		}
	}

	private static IEnumerable<Control> All(Control parent)
	{
		return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
	}

	/// <summary>Presses and lets go of the mouse at x, y on the control, as a click does.</summary>
	private static void Click(Control control, int x = 1, int y = 1)
	{
		// A single left-button press at x, y relative to the control.
		MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
		// OnMouseDown and OnMouseUp are protected, so they are called through reflection; no real
		// mouse input is involved.
		typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}

	/// <summary>Clicks the painted label whose text is given on the window's panel.</summary>
	private static void ClickLabel(Form form, string text)
	{
		com.elderen.uifactory.wfc.WFCPanel panel = All(form).OfType<com.elderen.uifactory.wfc.WFCPanel>().First();
		// Painted labels are not child controls, so they are read from the panel's private
		// lightweightComponents list.
		java.util.Vector components = (java.util.Vector) typeof(com.elderen.uifactory.wfc.WFCPanel).GetField("lightweightComponents", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
		com.ms.wfc.ui.Rectangle bounds = Enumerable.Range(0, components.size()).Select(i => components.elementAt(i)).OfType<com.elderen.uifactory.wfc.WFCGXLabel>().First(l => l.getText() == text).getBounds();
		// The offset of 2 lands the click inside the label's rectangle instead of on its edge.
		Click(panel, bounds.x + 2, bounds.y + 2);
	}

	[Fact]
	public void DateFieldTakesTheDayClickedTwiceInItsCalendar()
	{
		// The field edits a date with an eight-character 99/99/99 picture on the panel of a new
		// GXAsk.
		GUIObjectDate field = new GUIObjectDate(new GXEdit(8, "99/99/99", GXAsk.getdefaultEditFont(), 0, 0, 80, 20, new GXAsk("Date", false).getGXPanel(), false, 2, com.elderen.GXTypeConstants.DATE));
		// The java.util.Date constructor takes a year offset and a zero-based month.
		field.setValue(new java.util.Date(126, 2, 10));
		Drive(field.askValue, form =>
		{
			// Clicking the same day twice picks it, and the calendar closes with it.
			ClickLabel(form, "21");
			ClickLabel(form, "21");
		});
		Assert.Equal(new java.util.Date(126, 2, 21), field.getValue());
		// A blank cell of the month's grid clicked before Enter keeps the day chosen.
		Drive(field.askValue, form =>
		{
			ClickLabel(form, "22");
			// The blank cell is clicked after 22 is chosen; GXEnter then confirms the day.
			ClickLabel(form, "");
			((wcalendar)GXWorkpanel.lastCaller()).GXEnter();
		});
		Assert.Equal(new java.util.Date(126, 2, 22), field.getValue());
	}

	/// <summary>Presses the toolkit button whose caption is the text given.</summary>
	private static void Press(Form form, string caption)
	{
		All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == caption).PerformClick();
	}

	[Fact]
	public void ErrorBoxHandsBackRetryOrQuitAndRetryOnlyWhileTriesAreLeft()
	{
		// The last argument, 1, leaves one try, so Retry is enabled; Retry gives 1 and Quit gives
		// 2.
		GUIErrorManager.DialogThread retry = new GUIErrorManager.DialogThread(new GUIErrorManager(), -1, null, "GXM_dbnotfound", "no such table", 1);
		List<bool> retryEnabled = new List<bool>();
		Drive(retry.run, form =>
		{
			retryEnabled.Add(All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == "Retry").Enabled);
			Press(form, "Retry");
		});
		Assert.Equal(1, retry.returnValue());
		// With no tries left, Retry is disabled, as checked below.
		GUIErrorManager.DialogThread quit = new GUIErrorManager.DialogThread(new GUIErrorManager(), -1, null, "GXM_dbnotfound", "no such table", 0);
		Drive(quit.run, form =>
		{
			retryEnabled.Add(All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == "Retry").Enabled);
			Press(form, "Quit");
		});
		Assert.Equal(2, quit.returnValue());
		Assert.Equal(new[] { true, false }, retryEnabled);
	}

	[Fact]
	public void WindowListHandsBackTheWindowChosenOrNoneOnCancel()
	{
		// The list is set statically before selectWindow shows it.
		wwindowselect.setData(new[] { "Proposals", "Files", "Reports" });
		List<string> listed = new List<string>();
		Drive(wwindowselect.selectWindow, form =>
		{
			ListBox list = All(form).OfType<ListBox>().First();
			listed.AddRange(list.Items.Cast<object>().Select(i => i.ToString()));
			// The list selection is zero-based, but getSelectedIndex is one-based: picking index 1
			// gives 2.
			list.SelectedIndex = 1;
			Press(form, "Confirm");
		});
		Assert.Equal(new[] { "Proposals", "Files", "Reports" }, listed);
		Assert.True(wwindowselect.getDone());
		Assert.Equal(2, wwindowselect.getSelectedIndex());
		Assert.Equal("Files", wwindowselect.getSelectedWindow());
		Drive(wwindowselect.selectWindow, form => Press(form, "Cancel"));
		// After Cancel, getDone is false.
		Assert.False(wwindowselect.getDone());
	}

	/// <summary>Opens a window that does not wait for its close, hands back the one it opened.</summary>
	private static Form Opened(Action open)
	{
		HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		open();
		// DoEvents lets the new window show; Single fails if no window, or more than one,
		// appeared.
		Application.DoEvents();
		return Application.OpenForms.Cast<Form>().Single(f => f.Visible && !before.Contains(f));
	}

	[Fact]
	public void AboutBoxesShowTheirCaptionAndCloseOnOk()
	{
		// Two different about boxes, one in each namespace, are both checked.
		foreach (Action open in new Action[] { new wabout(-1).execute, new com.elderen.gx.deployment.wabout(-1).execute })
		{
			Form about = Opened(open);
			Assert.Equal("About", about.Text);
			Press(about, "OK");
			Application.DoEvents();
			Assert.False(about.Visible);
		}
	}

	[Fact]
	public void WarSettingsHandBackWhatIsConfirmedOnly()
	{
		// The one-element arrays carry the values in and out; they change only on Confirm.
		string[] path = { "old.war" };
		string[] context = { "old" };
		Drive(() => new com.elderen.gx.deployment.wadditio(-1).execute(path, context), form =>
		{
			TextBox[] boxes = All(form).OfType<TextBox>().ToArray();
			boxes[0].Text = "/srv/app.war";
			boxes[1].Text = "app";
			Press(form, "Confirm");
		});
		Assert.Equal(new[] { "/srv/app.war", "app" }, new[] { path[0], context[0] });
		Drive(() => new com.elderen.gx.deployment.wadditio(-1).execute(path, context), form =>
		{
			All(form).OfType<TextBox>().First().Text = "other.war";
			Press(form, "Close");
		});
		// Closing without confirming leaves the path as it was.
		Assert.Equal("/srv/app.war", path[0]);
	}

	[Fact]
	public void LogInPromptHandsBackWhatIsTypedOnlyWhenConfirmed()
	{
		string[] user = { "ana" };
		string[] password = { "" };
		Drive(() => new wpasswordprompter(-1).execute(user, password), form =>
		{
			TextBox[] boxes = All(form).OfType<TextBox>().ToArray();
			boxes[0].Text = "bia";
			boxes[1].Text = "s3cret";
			Press(form, "OK");
		});
		Assert.Equal(new[] { "bia", "s3cret" }, new[] { user[0], password[0] });
		Drive(() => new wpasswordprompter(-1).execute(user, password), form =>
		{
			All(form).OfType<TextBox>().First().Text = "eva";
			Press(form, "Cancel");
		});
		Assert.Equal("bia", user[0]);
	}

	[Fact]
	public void CacheStatisticsOpenOnceAndRestartTheCache()
	{
		com.elderen.db.ResultCache before = com.elderen.db.ResultCache.getInstance();
		wcachestats.openWindow();
		// A second call does not open another window, as the Single check below shows.
		wcachestats.openWindow();
		Application.DoEvents();
		Form[] stats = Application.OpenForms.Cast<Form>().Where(f => f.Text == "Cache Stats" && f.Visible).ToArray();
		Assert.Single(stats);
		Press(stats[0], "Restart");
		// Restart replaces the cache instance without waiting, so messages are pumped for up to
		// about a second until the instance changes.
		for (int i = 0; i < 20 && com.elderen.db.ResultCache.getInstance() == before; i++)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(50);
		}
		Assert.NotSame(before, com.elderen.db.ResultCache.getInstance());
		stats[0].Close();
		Form again = Opened(wcachestats.openWindow);
		Assert.Equal("Cache Stats", again.Text);
		again.Close();
	}

	private class ThreadRecorder : java.lang.Runnable
	{
		public int thread;

		public void run()
		{
			thread = System.Threading.Thread.CurrentThread.ManagedThreadId;
		}
	}

	[Fact]
	public void WorkHandedOverFromALoaderThreadRunsOnTheWindowsThread()
	{
		wcachestats.openWindow();
		Application.DoEvents();
		Form stats = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Cache Stats" && f.Visible);
		// A grid's cell editor has no handle of its own until it is shown, as a new grid has none
		// while its window comes up and its first load ends on the loader thread.
		Control editor = All(stats).OfType<com.elderen.uifactory.wfc.WFCTextField>().First(c => !c.IsHandleCreated);
		ThreadRecorder endLoad = new ThreadRecorder();
		// The runnable is handed over from another thread, for a control with no handle yet.
		System.Threading.Thread loader = new System.Threading.Thread(() => com.elderen.uifactory.UIFactory.invokeInEventThread(editor, endLoad));
		loader.Start();
		loader.Join();
		// The runnable must run on this thread, which owns the windows, so messages are pumped
		// until it has recorded its thread.
		for (int i = 0; i < 20 && endLoad.thread == 0; i++)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(50);
		}
		stats.Close();
		Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, endLoad.thread);
	}

	[Fact]
	public void FileChosenInTheCommonDialogLandsInTheWarPath()
	{
		string war = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dialogs-app.war");
		System.IO.File.WriteAllText(war, "");
		string[] path = { "" };
		string[] context = { "" };
		List<string> titles = new List<string>();
		Drive(() => new com.elderen.gx.deployment.wadditio(-1).execute(path, context), form =>
		{
			titles.Add(form.Text);
			if (titles.Count == 1)
			{
				All(form).OfType<TextBox>().ElementAt(1).Text = "app";
				// Pressing "..." opens a modal file dialog, so the presses are posted and this
				// tick returns, leaving the timer free to fill in that dialog; Confirm runs once
				// the dialog has closed.
				form.BeginInvoke((Action)(() =>
				{
					Press(form, "...");
					Press(form, "Confirm");
				}));
			}
			else
			{
				// The second combo box takes the file name.
				All(form).OfType<ComboBox>().ElementAt(1).Text = war;
				Press(form, "Open");
			}
		});
		// The last window handed over is the file dialog with this title.
		Assert.Equal("Select war", titles.Last());
		Assert.Equal(war, path[0]);
	}

	[Fact]
	public void FolderChosenInTheCommonDialogIsHandedBackAndNoneOnCancel()
	{
		// The trailing slash is removed so the folder matches the one handed back.
		string folder = System.IO.Path.GetTempPath().TrimEnd('/');
		string[] output = { "" };
		int chosen = 0;
		// OK returns 1 with the folder; Cancel returns 0 and leaves the output empty.
		Drive(() => chosen = GXCommonDialogs.gxseldir(output, folder, "Select path for log files"), form => Press(form, "OK"));
		Assert.Equal(1, chosen);
		Assert.Equal(folder, output[0]);
		output[0] = "";
		Drive(() => chosen = GXCommonDialogs.gxseldir(output, folder, "Select path for log files"), form => Press(form, "Cancel"));
		Assert.Equal(new object[] { 0, "" }, new object[] { chosen, output[0] });
	}
}
