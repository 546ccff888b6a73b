using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The client configuration tool (com.elderen gx/deployment) started as its main starts it, on a .cfg
/// file, and driven through its own window: a field typed into, its buttons clicked. A click
/// goes from the toolkit's button through the form's event machinery to the form's own event.
/// </summary>
public class ScreenTests
{
	private static IEnumerable<Control> All(Control c)
	{
		foreach (Control child in c.Controls)
		{
			yield return child;
			foreach (Control grandchild in All(child)) yield return grandchild;
		}
	}

	private static void Click(Form form, string text)
	{
		All(form).OfType<Button>().First(b => b.Text == text).PerformClick();
	}

	/// <summary>Runs wclicfg on a new .cfg file and, once its window is up, act on that window's thread; gives the file after.</summary>
	private static string Run(Action<Form> act)
	{
		string cfg = Path.Combine(Path.GetTempPath(), "screens-" + Guid.NewGuid().ToString("N") + ".cfg");
		File.WriteAllText(cfg, "[Client]\nFIELD_EXIT=Tab\n");
		Thread user = new Thread(() =>
		{
			for (int i = 0; i < 400; i++)
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.StartsWith("Elderen Application Client Configuration") && f.Visible);
				if (form != null)
				{
					Thread.Sleep(300);
					form.Invoke((Action)(() => act(form)));
					return;
				}
				Thread.Sleep(50);
			}
		});
		user.IsBackground = true;
		user.Start();
		com.elderen.gx.deployment.wclicfg.main(new string[] { cfg });
		string text = File.ReadAllText(cfg);
		File.Delete(cfg);
		return text;
	}

	[Fact]
	public void SaveWritesTheFieldsAndExitCloses()
	{
		string cfg = Run(form =>
		{
			All(form).OfType<TextBox>().First(t => t.Text.Trim() == "40").Text = "55";
			Click(form, "Save");
			Click(form, "Exit");
		});
		Assert.Contains("YEAR_LIMIT=55", cfg);
		Assert.Contains("FIELD_EXIT=Tab", cfg);
	}

	[Fact]
	public void ExitWithoutSaveLeavesTheFile()
	{
		string cfg = Run(form =>
		{
			All(form).OfType<TextBox>().First(t => t.Text.Trim() == "40").Text = "55";
			Click(form, "Exit");
		});
		Assert.Equal("[Client]\nFIELD_EXIT=Tab\n", cfg);
	}

	[Fact]
	public void TheBottomButtonsLieInsideTheWindow()
	{
		System.Drawing.Rectangle exit = System.Drawing.Rectangle.Empty;
		System.Drawing.Size client = System.Drawing.Size.Empty;
		Run(form =>
		{
			Button button = All(form).OfType<Button>().First(b => b.Text == "Exit");
			exit = form.RectangleToClient(button.RectangleToScreen(button.ClientRectangle));
			client = form.ClientSize;
			Click(form, "Exit");
		});
		Assert.True(exit.Bottom <= client.Height, exit + " in " + client);
	}
}
