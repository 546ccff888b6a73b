using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.elderen.ui;
using EldeRen.Programs;
using Xunit;

public class FileLoadTests
{
	private static readonly string Folder = Path.Combine(Path.GetTempPath(), "FileLoadTests");
	private com.elderen.ModelContext context = new com.elderen.ModelContext(java.lang.Class.FromType(typeof(uwcarregar_arquivo)));
	private GXWorkpanel panel;

	private static IEnumerable<Control> All(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			yield return child;
			foreach (Control grandChild in All(child))
			{
				yield return grandChild;
			}
		}
	}

	private static Form Window(string title)
	{
		return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
	}

	/// <summary>Runs the action while a timer takes the steps in turn, each tried on every tick
	/// until it says it is done. A step that opens a modal window posts that, so the timer goes on
	/// in the window's loop.</summary>
	private static void Drive(Action action, params Func<bool>[] steps)
	{
		int next = 0;
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
		{
			timer.Interval = 200;
			timer.Tick += delegate
			{
				if (next < steps.Length && steps[next]())
				{
					next++;
				}
			};
			timer.Start();
			action();
		}
		Assert.Equal(steps.Length, next);
	}

	/// <summary>Presses the screen's Carregar Arquivo button and picks the file in the dialog.</summary>
	private Func<bool>[] Load(string file)
	{
		return new Func<bool>[]
		{
			() =>
			{
				Form screen = Window("BRIREVEL - Carregar Arquivo");
				// The screen's context knows it until the proposal screen takes the context over.
				panel = panel ?? ((GUIContext)context.getGUIContext()).getWorkpanel();
				if (screen == null || panel.inEvent || panel.isInitializing())
				{
					return false;
				}
				object button = All(screen).OfType<com.elderen.uifactory.IButton>().First(b => b.getLabel() == "Carregar Arquivo");
				screen.BeginInvoke(new Action(() => panel.buttonActionPerformed(button)));
				return true;
			},
			() =>
			{
				Form dialog = Window("ABRIR");
				if (dialog == null)
				{
					return false;
				}
				All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
				return true;
			},
		};
	}

	private GXSubfile Grid()
	{
		return panel.getSubfile();
	}

	private List<int> Numbers()
	{
		List<int> numbers = new List<int>();
		java.util.Enumeration rows = Grid().elements();
		while (rows.hasMoreElements())
		{
			numbers.Add(((subuwcarregar_arquivo10)rows.nextElement()).getGXV10C());
		}
		return numbers;
	}

	/// <summary>Clicks the image of that column on that row.</summary>
	private Func<bool> Click(int row, int column)
	{
		return () =>
		{
			Grid().setFocus(row, column);
			Window("BRIREVEL - Carregar Arquivo").BeginInvoke(new Action(Grid().getColumn(column).doAction));
			return true;
		};
	}

	/// <summary>The pixels of the grid's row as the grid draws itself, one ARGB value after another.</summary>
	private string DrawnRow(int row)
	{
		Control grid = (Control)Grid().m_Panel;
		using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(grid.Width, grid.Height))
		{
			grid.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
			int top = Grid().getTopBorderSize() + row * Grid().getRowHeight();
			return string.Join(",", Enumerable.Range(top + 1, Grid().getRowHeight() - 2).SelectMany(y => Enumerable.Range(0, grid.Width).Select(x => bitmap.GetPixel(x, y).ToArgb())));
		}
	}

	/// <summary>Counts the mouse presses that reach it.</summary>
	private sealed class Presses : com.elderen.uifactory.IMouseListener
	{
		public int count;
		public void mousePressed(com.elderen.uifactory.IMouseEvent e) { count++; }
		public void mouseClicked(com.elderen.uifactory.IMouseEvent e) { }
		public void mouseReleased(com.elderen.uifactory.IMouseEvent e) { }
		public void mouseEntered(com.elderen.uifactory.IMouseEvent e) { }
		public void mouseExited(com.elderen.uifactory.IMouseEvent e) { }
		public void mouseWheel(com.elderen.uifactory.IMouseEvent e) { }
	}

	[Fact]
	public void ALoadButtonGivenAPictureStillTellsItsMouseListeners()
	{
		Presses presses = new Presses();
		Drive(() => new wcarregar_arquivo(-1, context).execute(), () =>
		{
			Form screen = Window("BRIREVEL - Carregar Arquivo");
			panel = panel ?? ((GUIContext)context.getGUIContext()).getWorkpanel();
			if (screen == null || panel.isInitializing())
			{
				return false;
			}
			com.elderen.uifactory.IGXButton button = (com.elderen.uifactory.IGXButton)panel.GetType().GetField("bttCarregar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel);
			button.addMouseListener(presses);
			button.setBitmap("excluir");
			typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(button.getUIPeer(), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
			screen.Close();
			return true;
		});
		Assert.Equal(1, presses.count);
	}

	[Fact]
	public void LoadsTwoProposalFilesOpensARowsProposalAndDeletesARow()
	{
		Directory.CreateDirectory(Folder);
		string first = Path.Combine(Folder, "00000015_2026_CartaConvite_98765432000110.xml");
		string second = Path.Combine(Folder, "00000022_2025_Pregao_98765432000110.xml");
		string text = File.ReadAllText("proposta.xml");
		File.WriteAllText(first, text);
		File.WriteAllText(second, text.Replace("<licitacao_num>15</licitacao_num>", "<licitacao_num>22</licitacao_num>").Replace("<licitacao_num>16</licitacao_num>", "<licitacao_num>23</licitacao_num>"));
		string shownName = null;
		List<int> loaded = null;
		List<int> left = null;
		bool goneRowDrawnEmpty = false;
		Form proposal = null;
		Drive(() => new wcarregar_arquivo(-1, context).execute(),
			Load(first).Concat(Load(second)).Concat(new Func<bool>[]
			{
				() => (loaded = Numbers()).Count == 4,
				Click(2, 4),
				() =>
				{
					proposal = Window("BRIREVEL - Lançamento da Proposta - Versão 3.0");
					if (proposal == null)
					{
						return false;
					}
					shownName = string.Join("|", All(proposal).Select(c => c.Text.Trim()));
					proposal.Close();
					return true;
				},
				() => Window("BRIREVEL - Lançamento da Proposta - Versão 3.0") == null,
				Click(0, 5),
				() =>
				{
					left = Numbers();
					// The fourth row is gone: it is drawn as the fifth, which never held one.
					goneRowDrawnEmpty = DrawnRow(3) == DrawnRow(4);
					Window("BRIREVEL - Carregar Arquivo").Close();
					return true;
				},
			}).ToArray());
		Assert.Equal(new[] { 15, 16, 22, 23 }, loaded);
		Assert.Contains("22", shownName.Split('|'));
		Assert.Contains("PAPELARIA CENTRAL LTDA", shownName.Split('|'));
		Assert.Equal(new[] { 16, 22, 23 }, left);
		Assert.True(goneRowDrawnEmpty);
	}
}
