using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EldeRen.Programs;
using Xunit;

public class MenuTests
{
	/// <summary>Runs the action while a timer reads and closes every message box it opens; hands
	/// back their texts (Mono's message box keeps its text in a private field).</summary>
	private static List<string> Boxes(Action action)
	{
		List<string> texts = new List<string>();
		using (Timer timer = new Timer())
		{
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
				{
					texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					box.Close();
				}
			};
			timer.Start();
			action();
		}
		return texts;
	}

	/// <summary>Picks the option in the menu's list and presses its button.</summary>
	private static List<string> Choose(string pgmName)
	{
		using (GxDeveloperMenu menu = new GxDeveloperMenu())
		{
			menu.Show();
			menu.Controls.OfType<ListBox>().Single().SelectedItem = pgmName;
			return Boxes(menu.Controls.OfType<Button>().Single().PerformClick);
		}
	}

	[Fact]
	public void MenuListsTheFourObjectsAndRunsTheAmountInWords()
	{
		using (GxDeveloperMenu menu = new GxDeveloperMenu())
		{
			Assert.Equal(new[] { "wcarregar_arquivo", "pvalorextenso2", "wlancamento_proposta", "rmodelo_a4_retrato" }, menu.Controls.OfType<ListBox>().Single().Items.Cast<string>());
		}
		com.elderen.Application.realMainProgram = null;
		Assert.Empty(Choose("pvalorextenso2"));
		Assert.IsType<apvalorextenso2_wrapper>(com.elderen.Application.realMainProgram);
	}

	[Fact]
	public void ProposalEntryTellsItTakesNoCommandLine()
	{
		Assert.Equal(new[] { "Command line using complex types not supported." }, Boxes(() => call_wlancamento_proposta.Main(new string[0])));
	}
}
