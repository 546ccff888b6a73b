// Stand-in for the EldeRen .NET runtime: the menu window of a program, which lists the options the
// program adds in LoadMenu and runs the chosen one through ExecuteOption.
using System;
using System.Windows.Forms;

namespace EldeRen.Forms
{
	public abstract class GxMenu : Form
	{
		private readonly ListBox options = new ListBox();

		protected GxMenu()
		{
			Button run = new Button();
			run.Text = "Executar";
			run.Dock = DockStyle.Bottom;
			run.Click += delegate { Run(); };
			options.Dock = DockStyle.Fill;
			// Room under each name for its underscores.
			options.ItemHeight = options.Font.Height + 4;
			options.DoubleClick += delegate { Run(); };
			Controls.Add(options);
			Controls.Add(run);
			AcceptButton = run;
			Text = GetType().Name;
			LoadMenu();
		}

		public abstract void LoadMenu();

		public abstract void ExecuteOption(string pgmName);

		protected void AddOption(string pgmName)
		{
			options.Items.Add(pgmName);
		}

		/// <summary>An option that fails (a program not built, an error while it runs) is told in a
		/// message box; the menu stays open.</summary>
		private void Run()
		{
			if (options.SelectedItem == null)
			{
				return;
			}
			try
			{
				ExecuteOption((string)options.SelectedItem);
			}
			catch (Exception e)
			{
				MessageBox.Show(this, e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
